/*
 * Holds one statistics record whose values can only be filled by parsing XML and can be written
 * back out as XML. LoadFromXml reads the attributes of the element the reader is on into private
 * fields, and puts unknown or unconvertible attributes into xtraProperty. It then builds each
 * nested element through ClassFactory and loads it recursively. WriteXml emits those fields as
 * attributes, in alphabetical order, followed by the children. Read-only getters expose the
 * fields, MakeRn builds the name from index, and the static metadata describes each attribute's
 * type, access and allowed pattern.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// The statistics data for temperature, for the 1h time period. 
    /// The hourly data is collected from the 15min data
    /// </summary>
    public class EqptTempHist1h : ManagedObject
    {
        /// <summary>
        /// None of these private fields has a setter, so within this class only LoadFromXml assigns
        /// them; until it runs they keep their type defaults (null strings, zero numbers).
        /// </summary>
        private string childAction;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so a cnt attribute above 65535, negative or non-numeric
        /// throws and ends up in xtraProperty, leaving this at its old value.
        /// </summary>
        private ushort cnt;
        private uint currentAvg;
        private uint currentMax;
        private uint currentMin;
        private ushort currentSpct;
        /// <summary>
        /// Kept as the raw comma-separated text; CurrentThrMeta describes which names it may
        /// contain, but nothing here checks it.
        /// </summary>
        private string currentThr;
        /// <summary>
        /// The only signed 32-bit counter here; currentTr is parsed with XmlConvert.ToInt32, so
        /// negative trends are accepted.
        /// </summary>
        private int currentTr;
        /// <summary>
        /// The naming value: MakeRn appends it to the fixed prefix, and IndexMeta is the only
        /// property metadata with AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The three normalized statistics are bytes, so XmlConvert.ToByte rejects anything outside
        /// 0 to 255, for example 300, and the raw text goes to xtraProperty instead.
        /// </summary>
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        /// <summary>
        /// Signed byte, so only -128 to 127 load; a value such as 200 throws during conversion and
        /// is kept as text in xtraProperty.
        /// </summary>
        private sbyte normalizedTr;
        /// <summary>
        /// Stored as unparsed text; RepIntvEndMeta and RepIntvStartMeta carry a timestamp pattern,
        /// but loading does not apply it.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        // A mask to mark which properties was set
        private const uint FLD_MASK0 = (uint)(
                    0x1L /*Cnt, PropertyName=Cnt*/
            |  0x2L /*CurrentAvg, PropertyName=CurrentAvg*/
            |  0x4L /*CurrentMax, PropertyName=CurrentMax*/
            |  0x8L /*CurrentMin, PropertyName=CurrentMin*/
            );
        
        /// <summary>
        /// Parameterless constructor leaves every field at its default, the state
        /// ClassFactory-created children start in before LoadFromXml fills them.
        /// </summary>
        public EqptTempHist1h () 
        {
        }
        
        /// <summary>
        /// Links this object into an existing tree: the parent is recorded on this object first,
        /// then the parent is handed this object through AddManagedObject.
        /// </summary>
        public EqptTempHist1h (ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it; 0x1 | 0x2 | 0x4 | 0x8 gives 0xF, so the
        /// low four bits end up set and any other bits are cleared.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Exposed only inside the assembly and to subclasses, unlike the public getters; WriteXml
        /// still emits it as the first attribute.
        /// </summary>
        protected internal string ChildAction 
        {
            get 
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Count: Number of samples in the record.
        /// </summary>
        public ushort Cnt 
        {
            get 
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Average Value: Statistically, the actual value of the statistics property.
        /// </summary>
        public uint CurrentAvg 
        {
            get 
            {
                return this.currentAvg;
            }
        }
        
        /// <summary>
        /// Maximum Value: The maximum value observed in the statistics.
        /// </summary>
        public uint CurrentMax 
        {
            get 
            {
                return this.currentMax;
            }
        }
        
        /// <summary>
        /// Minimum Value: The minimum value observed in the statistics.
        /// </summary>
        public uint CurrentMin 
        {
            get 
            {
                return this.currentMin;
            }
        }
        
        /// <summary>
        /// Suspect Count: Number of suspect samples which have been detected in the record.
        /// </summary>
        public ushort CurrentSpct 
        {
            get 
            {
                return this.currentSpct;
            }
        }
        
        /// <summary>
        /// Threshold Values: Statistically, whether or not the statistics crossed any thresholds.
        /// </summary>
        public string CurrentThr 
        {
            get 
            {
                return this.currentThr;
            }
        }
        
        /// <summary>
        /// Trend: The trend observed since the last sample.
        /// </summary>
        public int CurrentTr 
        {
            get 
            {
                return this.currentTr;
            }
        }
        
        /// <summary>
        /// Collection Counter: The count of samples going into a particular collection cycle (as it is currently being collected).
        /// </summary>
        public ushort Index 
        {
            get 
            {
                return this.index;
            }
        }
        
        /// <summary>
        /// No summary exists for this value; it is loaded from lastCollOffset with
        /// XmlConvert.ToUInt32 and written back the same way.
        /// </summary>
        public uint LastCollOffset 
        {
            get 
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Returned exactly as loaded; ModTsMeta lists "defaultValue" and "never" as extra
        /// constants next to its timestamp pattern.
        /// </summary>
        public string ModTs 
        {
            get 
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Average Value: The original average value multiplied by a normalization factor to compare objects which have different original values.
        /// </summary>
        public byte NormalizedAvg 
        {
            get 
            {
                return this.normalizedAvg;
            }
        }
        
        /// <summary>
        /// Maximum Value: The original maximum value multiplied by a normalization factor to compare objects which have different original values.
        /// </summary>
        public byte NormalizedMax 
        {
            get 
            {
                return this.normalizedMax;
            }
        }
        
        /// <summary>
        /// Minimum Value: The original minimum value multiplied by a normalization factor to compare objects which have different original values.
        /// </summary>
        public byte NormalizedMin 
        {
            get 
            {
                return this.normalizedMin;
            }
        }
        
        /// <summary>
        /// Suspect Count: Number of suspect samples which have been detected in the record.
        /// </summary>
        public ushort NormalizedSpct 
        {
            get 
            {
                return this.normalizedSpct;
            }
        }
        
        /// <summary>
        /// Threshold Values: Whether or not the original statistics crossed any thresholds which have been normalized to compare objects which have different original values.
        /// </summary>
        public string NormalizedThr 
        {
            get 
            {
                return this.normalizedThr;
            }
        }
        
        /// <summary>
        /// Trend: The original trend multiplied by a normalization factor to compare objects which have different original values.
        /// </summary>
        public sbyte NormalizedTr 
        {
            get 
            {
                return this.normalizedTr;
            }
        }
        
        /// <summary>
        /// Reporting Interval End: End time of the current reporting interval.
        /// </summary>
        public string RepIntvEnd 
        {
            get 
            {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Reporting Interval Start: Start time of the current reporting interval.
        /// </summary>
        public string RepIntvStart 
        {
            get 
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the given object is not an AciBase, and
        /// nothing is then added to child.
        /// </summary>
        public void AddChild (ManagedObject mo) 
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Writes the object to the given XML document and recursively writes child objects.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Uses "eqptTempHist1h" as the element name, the same XML name given to Meta, so the
            // output can be read back by the same element name.
            this.WriteXml(w, "eqptTempHist1h", option);
        }
        
        /// <summary>
        /// Writes the object to the given XML document using the specified root tag name and recursively writes child objects.
        /// </summary>
        public override void WriteXml (System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Skip non-dirty object
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            // Reached in two cases: option is All, or option is Dirty and IsDirty() is true. In
            // the Dirty case every attribute line below is skipped, so only the bare element and
            // its children are written.
            w.WriteStartElement(localName);
            // Every attribute is gated on WriteXmlOption.All, so any other option writes no
            // attributes at all. Numeric fields go through XmlConvert.ToString, which formats
            // independently of the current culture, so they round-trip with the XmlConvert parsers
            // in LoadFromXml.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(this.currentAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(this.currentMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(this.currentMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(this.currentSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentThr", this.currentThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(this.currentTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedThr", this.normalizedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // If rn is empty and dn is not, the value written is derived from dn. The pattern
            // counts '[' and ']' with a balancing group, and greedily matches up to a '/' where
            // the brackets are balanced, then removes that prefix. For "a/b[c/d]/e" it removes
            // "a/b[c/d]/" and leaves "e"; for "x/y[p/q]" only "x/" is removed, because the '/'
            // inside the brackets is skipped.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written after all attributes because an XmlWriter cannot accept
            // attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on this element's start tag; it returns with the reader on the
        /// matching end tag, or still inside the element's start tag when the element is
        /// self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before the attribute loop because IsEmptyElement reports false once the reader
            // has moved onto an attribute, so checking it later would lose the self-closing case.
            bool isEmpty = r.IsEmptyElement; // Check and skip for self-closing tag
            // The same handle is passed on to every child at the recursive LoadFromXml call below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for "rn": its derivation
            // from dn sees only a dn that appeared earlier in the tag.
            while (r.MoveToNextAttribute())
            {
                try {
                    // Matching is exact and case-sensitive; an attribute named "Cnt" would not hit
                    // "cnt" and would go to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentAvg":
                            this.currentAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentMax":
                            this.currentMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentMin":
                            this.currentMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "currentSpct":
                            this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "currentThr":
                            this.currentThr = r.Value;
                            break;
                        case "currentTr":
                            this.currentTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced with the text of dn minus its
                            // prefix up to the last bracket-balanced '/', the same rule WriteXml
                            // uses; if dn is still empty at this point, the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept rather than dropped, keyed by what
                            // Utils.FirstCharUpper returns for the name, so extra server
                            // attributes survive loading.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception while handling one attribute lands here, for example
                    // XmlConvert.ToUInt16 throwing FormatException on "abc" or OverflowException
                    // on "70000". The raw text is then stored through the indexer under the same
                    // key, the typed field keeps its previous value, and the loop goes on with the
                    // next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmpty) { return;  }  // The element is self-closing
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes up to its end tag, so the first EndElement
                // seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }  /* End tag of this element */
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become objects.
                if (r.NodeType != XmlNodeType.Element) { continue; }   /* Only parse element node */
                // The element name chooses the class through ClassFactory; the object is added to
                // child before it loads, so it stays in the list even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        
        /// <summary>
        /// Builds the name from the fixed prefix and index, matching the "HDeqptTemp1h-{index}"
        /// template in Meta; for index 5 the result is "HDeqptTemp1h-5".
        /// </summary>
        public override string MakeRn() 
        {
            return String.Format("HDeqptTemp1h-{0}", this.index.ToString());
        }
        
        public string MakePDn() 
        {
            return String.Format("None");
        }
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };
        /// <summary>
        /// Each property descriptor gives the property name, the XML attribute name, the CLR type
        /// (which matches the field's type), the version constant and the access type, followed by
        /// nullable values, a pattern, a constant list and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 threshold names each followed by a comma, then one optional
        /// final name, so "maxCrit,avgWarn" matches and so does an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two positions that are
        /// null everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, two-digit month 01 to 12, two-digit day, 'T', hours 00
        /// to 23, minutes and seconds, an optional three-digit fraction, and an optional offset
        /// written only with '+'.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name used by WriteXml, the name template
        /// built by MakeRn, the OutputOnly access type, the privileges and the 21 property
        /// descriptors, listed in the same alphabetical order WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptTempHist1h", "eqptTempHist1h", "HDeqptTemp1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta,CurrentAvgMeta,CurrentMaxMeta,CurrentMinMeta,CurrentSpctMeta,CurrentThrMeta,CurrentTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
