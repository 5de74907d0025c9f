/*
 * Holds one read-only snapshot of paired ingress and egress packet statistics, keyed by an index
 * and a node id, and moves it to and from XML. LoadFromXml fills the private fields from the
 * attributes of the current element and then builds child objects from nested elements through
 * ClassFactory. WriteXml writes the same attributes back and has childWriteXml write the children
 * inside the element. MakeRn builds the relative name from index and nodeId, and the static
 * metadata at the end describes each property and the class. dn, rn, status, child, xtraProperty
 * and dirtyMask0 come from the base class and are shared with it.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
        /// <summary>
        /// Every property has only a getter and the fields are assigned only in LoadFromXml, so
        /// reading XML is the only way an instance gets values other than zero and null.
        /// </summary>
        public class ActrlRuleHitPartHist15min:ManagedObject
        {
        /// <summary>
        /// Copied verbatim from the childAction attribute and written back only under
        /// WriteXmlOption.All. It is protected internal, so code outside this assembly can read it
        /// only from a subclass.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, which accepts 0 to 65535. A value such as "70000"
        /// throws, the catch in LoadFromXml stores the raw text in xtraProperty, and this field
        /// keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egress counters declared as ulong are parsed with XmlConvert.ToUInt64. Negative text
        /// such as "-1" throws and goes to xtraProperty instead of being stored here.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        /// <summary>
        /// Same ushort range and overflow handling as cnt.
        /// </summary>
        private ushort egrPktsSpct;
        /// <summary>
        /// Kept as raw text with no validation. The EgrPktsThr metadata pattern describes it as a
        /// comma-separated list of names, but nothing here checks that pattern.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Signed long, unlike the other egress counters, so negative values load without throwing.
        /// </summary>
        private long egrPktsTr;
        /// <summary>
        /// One of the two naming values. Changing it changes the result of MakeRn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The ingress fields mirror the egress fields one for one, with the same types and the
        /// same parse rules.
        /// </summary>
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        /// <summary>
        /// Signed, like egrPktsTr, so negative text parses.
        /// </summary>
        private long ingrPktsTr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values run from 0 to 4294967295. Anything outside
        /// that range goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the raw attribute text with no date parsing, so ModTs returns exactly what was
        /// loaded and WriteXml repeats it unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The second naming value used by MakeRn, parsed as uint.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// The interval bounds are plain strings. Their order and format are not checked against
        /// each other or against the timestamp pattern in the metadata.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        
        /// <summary>
        /// Each getter returns its field directly. Values are null or zero until LoadFromXml has
        /// read the matching attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ulong EgrPktsAvg { get { return this.egrPktsAvg; } }
        public ulong EgrPktsCum { get { return this.egrPktsCum; } }
        public ulong EgrPktsMax { get { return this.egrPktsMax; } }
        public ulong EgrPktsMin { get { return this.egrPktsMin; } }
        public ulong EgrPktsPer { get { return this.egrPktsPer; } }
        public double EgrPktsRate { get { return this.egrPktsRate; } }
        public ushort EgrPktsSpct { get { return this.egrPktsSpct; } }
        public string EgrPktsThr { get { return this.egrPktsThr; } }
        public long EgrPktsTr { get { return this.egrPktsTr; } }
        public ushort Index { get { return this.index; } }
        public ulong IngrPktsAvg { get { return this.ingrPktsAvg; } }
        public ulong IngrPktsCum { get { return this.ingrPktsCum; } }
        public ulong IngrPktsMax { get { return this.ingrPktsMax; } }
        public ulong IngrPktsMin { get { return this.ingrPktsMin; } }
        public ulong IngrPktsPer { get { return this.ingrPktsPer; } }
        public double IngrPktsRate { get { return this.ingrPktsRate; } }
        public ushort IngrPktsSpct { get { return this.ingrPktsSpct; } }
        public string IngrPktsThr { get { return this.ingrPktsThr; } }
        public long IngrPktsTr { get { return this.ingrPktsTr; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public uint NodeId { get { return this.nodeId; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// Leaves every field at its default and sets no parent. It suits callers that fill the
        /// object later through LoadFromXml.
        /// </summary>
        public ActrlRuleHitPartHist15min ()
        {
        }

        /// <summary>
        /// Links this object to pMo in both directions. The parent reference is set before the
        /// parent is asked to add this object.
        /// </summary>
        public ActrlRuleHitPartHist15min (ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // If pMo is null, the parent setter runs first and this call then throws a
            // NullReferenceException.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds a child directly to the child list that WriteXml serializes, without setting the
        /// child's parent.
        /// </summary>
        public void AddChild (ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        // Makes object dirty with all properties as dirty
        public override void MarkDirty() {

            // Assigns the whole constant rather than OR-ing bits in, so the mask ends up equal to
            // FLD_MASK0 whatever it held before. IsDirty, from the base class, decides whether
            // Dirty-mode WriteXml writes anything.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Uses the fixed element name "actrlRuleHitPartHist15min". The overload below takes any
        /// element name, so a caller can wrap the same attributes under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHitPartHist15min", option);

        }
        

        /// <summary>
        /// Opens one element, writes attributes in a fixed alphabetical order, writes the children
        /// and closes the element. The output is therefore nested correctly inside whatever element
        /// the writer currently has open.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
           // Must be matched by the WriteEndElement call after the children. An exception from a
           // child write leaves this element open in the writer.
           w.WriteStartElement(localName);
            // Every attribute below is guarded by the All option. Under any other option that gets
            // past the dirty check, the element is written with no attributes, holding only its
            // children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes integers in culture-invariant form, so the text round-trips
                // through the XmlConvert parsers in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));                
            }
            if (option == WriteXmlOption.All)
            {
                // dn is the base-class field and is written as is, even when it is empty.
                w.WriteAttributeString("dn", dn);                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));                
            }
            if (option == WriteXmlOption.All)
            {
                // Threshold strings are written back exactly as they were loaded, with no
                // reformatting.
                w.WriteAttributeString("egrPktsThr", egrPktsThr);                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);                
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);                
            }
            // When rn is empty but dn is set, rn is derived from dn instead of being written
            // blank.
            if (option == WriteXmlOption.All)
            {
                // The balancing groups count '[' up and ']' down, and the match may end only at a
                // slash where the count is zero. So "a/[b/c]" gives "[b/c]", because the slash
                // inside the brackets is skipped. A dn with no slash outside brackets does not
                // match, and the whole dn is written.
                w.WriteAttributeString("rn", ((!String.IsNullOrEmpty(rn)) || (String.IsNullOrEmpty(dn))) ? rn : System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                
            }
            if (option == WriteXmlOption.All)
            {
                // The status attribute is the only property whose metadata marks it ReadWrite. Its
                // pattern allows up to three of created, modified and deleted.
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element before it closes. The same option is passed
            // on, so each child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader is positioned on an
            // attribute, IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle before any children are created, and the same handle is passed to
            // each child's LoadFromXml below.
            SetHandle(Acihandle);
            // Attributes are handled in document order. Only the rn fallback depends on that
            // order, as its comment explains.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time. A value that fails to parse affects only
                // its own field, and the loop goes on to the next attribute.
                try { 
                switch (r.Name)
                {
                    case "childAction":
                                                childAction = r.Value;
                                                break;
                    case "cnt":
                                                // For example, cnt="12" sets cnt to 12, while
                                                // cnt="abc" throws a FormatException and is handled
                                                // by the catch.
                                                cnt = XmlConvert.ToUInt16(r.Value);
                                                break;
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
                                                // Reading "INF" gives positive infinity rather than
                                                // an exception.
                                                egrPktsRate = XmlConvert.ToDouble(r.Value);
                                                break;
                    case "egrPktsSpct":
                                                egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                                                break;
                    case "egrPktsThr":
                                                egrPktsThr = r.Value;
                                                break;
                    case "egrPktsTr":
                                                // Accepts a leading minus sign, so "-5" loads as -5.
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
                    // This is the same dn-based derivation that WriteXml performs when rn is
                    // empty.
                    case "rn":
                                                // When the rn attribute is empty and dn is already
                                                // known, rn is taken from the last segment of dn.
                                                // The pattern strips everything up to the final
                                                // slash, so "x/y/HDactrlRuleHitPart15min-3-node-101"
                                                // gives "HDactrlRuleHitPart15min-3-node-101". The
                                                // fallback only works if dn came earlier in the
                                                // attribute list; if dn comes later, an empty rn
                                                // stays empty.
                                                rn = ((!String.IsNullOrEmpty(r.Value)) || (String.IsNullOrEmpty(dn))) ? r.Value : System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                                                break;
                    case "status":
                                                status = r.Value;
                                                break;                
                   // Unknown attributes are not dropped. Each is kept in xtraProperty under a key
                   // made from its name by Utils.FirstCharUpper.
                   default:
                                                // If Add throws, for example on a key that is
                                                // already present, the catch stores the value by
                                                // index assignment instead.
                                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                    
                                                break;
                }
                } catch {
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                    
                }
            }

            // A self-closing element has no child nodes and no end tag. Reading on from here would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }

            // Each Read advances from the last attribute or from the previous child. Text,
            // comments and whitespace are skipped.
            while (r.Read())
            {
                // This end tag is this element's own closing tag, provided each child's
                // LoadFromXml reads through its own end tag, as this class's version does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class to create. The new object is added to child
                // before it loads, so if its load throws, the list keeps a partly filled object.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                // The child reads its own attributes and subtree from the reader's current
                // position, and receives the same handle.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the name template with index and nodeId. For example, index 3 and nodeId 101 give
        /// "HDactrlRuleHitPart15min-3-node-101". This matches the rn template in Meta.
        /// </summary>
        public override String MakeRn() {

            return String.Format("HDactrlRuleHitPart15min-{0}-node-{1}",  index.ToString() , nodeId.ToString() );
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state. The format string has no
        /// placeholders.
        /// </summary>
        public String MakePDn()
        {
            return String.Format("None" );
        }

        #region NamedProperties

        // access privilege of the object
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
        
        // Cnt
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsAvg
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsCum
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsMax
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsMin
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsPer
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsRate
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsSpct
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsThr
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });

        // EgrPktsTr
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // Index
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsAvg
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsCum
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsMax
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsMin
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsPer
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsRate
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsSpct
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsThr
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });

        // IngrPktsTr
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // LastCollOffset
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295" });

        // NodeId
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null, null, new string[] {}, new string[] {"0-4294967295" });

        // RepIntvEnd
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295" });

        // RepIntvStart
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295" });

        // Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" });

        // Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });


        /// <summary>
        /// Gathers the class's element name, its rn template, the privilege list matching
        /// AccessPrivilege, and 28 property descriptors. Index and NodeId are the only descriptors
        /// marked Naming, and they are the two values MakeRn fills into the template.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist15min", "actrlRuleHitPartHist15min","HDactrlRuleHitPart15min-{index}-node-{nodeId}", _VersionMeta.Version102j,  AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 


        #endregion



    }
}
