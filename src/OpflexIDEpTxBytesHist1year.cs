/*
 * Holds one read-only record of byte statistics: average, cumulative, max, min, per, rate, spct,
 * threshold and tr values, plus a count, a collection offset and the start and end of the
 * reporting interval. Static metadata describes each property, and the per-property entries are
 * gathered into the class-level Meta. LoadFromXml fills an instance from one XML element's
 * attributes and builds child objects from its nested elements. WriteXml sends the same attributes
 * and children back out. The relative name is built from index. It is also derived from dn when rn
 * is empty, both on load and on write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Each property exposes only a getter, so after construction the fields change only through
    /// LoadFromXml. The members dn, rn, status, child, xtraProperty and dirtyMask0 are used here
    /// but declared in ManagedObject or its bases.
    /// </summary>
    public class OpflexIDEpTxBytesHist1year : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that Meta lists as its required privilege.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" }; //Required Privilege to access MO

        #region "Properties of the OpflexIDEpTxBytesHist1year object"
    
        #region "bytesAvg "
    
        /// <summary>
        /// Gets bytes Avg property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ulong bytesAvg ;
        public ulong BytesAvg { get { return this.bytesAvg; } }
        /// <summary>
        /// The arguments are the property name, the XML attribute name, the CLR type, the version,
        /// the access type, then no bounds or pattern. Every property entry in this class carries
        /// the same range string.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesCum "
    
        /// <summary>
        /// Gets bytes Cum property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ulong bytesCum ;
        public ulong BytesCum { get { return this.bytesCum; } }
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesMax "
    
        /// <summary>
        /// Gets bytes Max property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ulong bytesMax ;
        public ulong BytesMax { get { return this.bytesMax; } }
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesMin "
    
        /// <summary>
        /// Gets bytes Min property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ulong bytesMin ;
        public ulong BytesMin { get { return this.bytesMin; } }
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesPer "
    
        /// <summary>
        /// Gets bytes Per property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ulong bytesPer ;
        public ulong BytesPer { get { return this.bytesPer; } }
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesRate "
    
        /// <summary>
        /// Gets bytes Rate property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private double bytesRate ;
        public double BytesRate { get { return this.bytesRate; } }
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesSpct "
    
        /// <summary>
        /// Gets bytes Spct property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ushort bytesSpct ;
        /// <summary>
        /// Held as ushort, so LoadFromXml rejects a value above 65535 with an overflow. The raw
        /// text then lands in xtraProperty and the field stays unchanged.
        /// </summary>
        public ushort BytesSpct { get { return this.bytesSpct; } }
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesThr "
    
        /// <summary>
        /// Gets bytes Thr property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private string bytesThr ;
        public string BytesThr { get { return this.bytesThr; } }
        /// <summary>
        /// The pattern allows up to 57 names from the fixed set, each followed by a comma, plus one
        /// optional final name. So it accepts a list of up to 58 names, and it also matches the
        /// empty string. LoadFromXml stores the attribute text as-is, without applying this
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "bytesTr "
    
        /// <summary>
        /// Gets bytes Tr property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private long bytesTr ;
        public long BytesTr { get { return this.bytesTr; } }
        /// <summary>
        /// This is the only signed counter, so XmlConvert.ToInt64 in LoadFromXml accepts negative
        /// text such as "-12", where the ulong counters would fail.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "Cnt "
    
        /// <summary>
        /// Gets Cnt property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ushort cnt ;
        public ushort Cnt { get { return this.cnt; } }
        /// <summary>
        /// Like bytesSpct, this is limited to 0..65535 when parsed from XML.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "Dn "
    
        /// <summary>
        /// Gets Dn property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "Index "
    
        /// <summary>
        /// Gets Index property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private ushort index ;
        public ushort Index { get { return this.index; } }
        /// <summary>
        /// This is the only property with Naming access. Its value fills the {index} placeholder in
        /// Meta's name template and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "lastCollOffset "
    
        /// <summary>
        /// Gets last Coll Offset property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private uint lastCollOffset ;
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative or out-of-range text goes to xtraProperty
        /// instead.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "modTs "
    
        /// <summary>
        /// Gets mod Ts property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private string modTs ;
        public string ModTs { get { return this.modTs; } }
        /// <summary>
        /// The pattern is year-month-dayThour:minute:second, with optional three-digit milliseconds
        /// and an optional offset. The offset may only use '+', so a '-hh:mm' offset does not
        /// match. Unlike the two interval timestamps, this entry also lists the named values
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "repIntvEnd "
    
        /// <summary>
        /// Gets rep Intv End property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private string repIntvEnd ;
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        /// <summary>
        /// Same timestamp pattern as modTs, but with no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "repIntvStart "
    
        /// <summary>
        /// Gets rep Intv Start property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        private string repIntvStart ;
        public string RepIntvStart { get { return this.repIntvStart; } }
        /// <summary>
        /// Same pattern as repIntvEnd. LoadFromXml stores the text without checking it against the
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "Rn "
    
        /// <summary>
        /// Gets Rn property value of OpflexIDEpTxBytesHist1year instance. 
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "status "
    
        /// <summary>
        /// Gets status property value of OpflexIDEpTxBytesHist1year instance. Operational status of the object.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        #endregion    
    
        #region "ChildAction"
        /// <summary>
        /// Read from and written to XML like the other attributes, but it has no entry in Meta's
        /// property list.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return this.childAction; } }
        #endregion

    #endregion

        /// <summary>
        /// The arguments are the class name, the XML element name that WriteXml uses, the
        /// relative-name template, the version, OutputOnly access, no entries in the first list,
        /// the "admin" privilege, and the 18 property entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxBytesHist1year", "opflexIDEpTxBytesHist1year", "HDopflexIDEpTxBytes1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        #region "Constructors of the OpflexIDEpTxBytesHist1year class"

        /// <summary>
        /// Leaves every numeric field at zero and every string at null until LoadFromXml runs.
        /// </summary>
        public OpflexIDEpTxBytesHist1year() { 
        }
        
        /// <summary>
        /// Links both ways: the parent reference is set first, then this object is added to the
        /// parent's children. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public OpflexIDEpTxBytesHist1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

        #endregion
        
        #region "Overridden Methods Of ManagedObject"

        /// <summary>
        /// The value is binary 1111, so it covers the four lowest bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Mark dirty all the properties of the class OpflexIDEpTxBytesHist1year
        /// </summary>
        public override void MarkDirty() {
            // Assigns rather than ORs, so these four bits become the whole mask and any other bit
            // set earlier is cleared.
            dirtyMask0 = FLD_MASK0;
         }

		private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Unlike the parent-taking constructor, this adds to the child list without setting a
        /// parent link. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The element name matches the XML name given to Meta, and the single option is passed
            // through unchanged.
            WriteXml(w, "opflexIDEpTxBytesHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even an empty
            // element. Every attribute below is guarded by the All option, so any other option
            // produces an element containing only its children.
            if ((option == WriteXmlOption.Dirty && !IsDirty())) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct)); 
            }
            if (option == WriteXmlOption.All)
            {
                // For string fields still null, for instance on a default-constructed object,
                // XmlWriter writes the attribute with an empty value.
                w.WriteAttributeString("bytesThr", this.bytesThr); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart); 
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, rn is derived from dn. The pattern's balancing
                // group pushes on '[' and pops on ']', and the conditional fails while any '[' is
                // still open. The greedy match therefore removes the longest prefix that ends at a
                // '/' outside brackets. Example: "top/grp-[a/b]/HDopflexIDEpTxBytes1year-3" gives
                // "HDopflexIDEpTxBytes1year-3", because the slash inside the brackets cannot end
                // the match. A dn with no '/' is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn); 
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status); 
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be captured before MoveToNextAttribute, because once the reader sits on an
            // attribute node, IsEmptyElement reports false.
            bool mE = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are processed in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
               // A parse failure in any case below, such as FormatException or OverflowException,
               // drops to the catch. The raw text is kept there, and the field keeps its earlier
               // value. Example: bytesSpct="70000" overflows ushort, so xtraProperty["BytesSpct"]
               // becomes "70000".
               try {
                    switch (r.Name)
                    {  
                        case "bytesAvg":
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // dn is only available here if its attribute came earlier in the
                            // element. If rn appears first and is empty, this.dn is still its
                            // earlier value, null on a fresh object, and rn is stored empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
 
                        default:
                            // Unknown attributes are kept with their first letter upper-cased. If
                            // Add throws, for instance on a key already present, the catch below
                            // stores the value through the indexer and overwrites the old one.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes belonging to the parent.
            if (mE) return;
            // This loop relies on each child's LoadFromXml consuming its own subtree through its
            // end tag. The next EndElement seen here is then this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class to create. The child is added to the list
                // before it loads, so it is present even if its own loading throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                // The same handle is passed down, so the whole subtree shares it.
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region "Naming Methods"

        /// <summary>
        /// Formats index into the same template as Meta. For example, index 7 gives
        /// "HDopflexIDEpTxBytes1year-7".
        /// </summary>
        public override string MakeRn() { 
            string rn = string.Format("HDopflexIDEpTxBytes1year-{0}",this.index.ToString());
            return rn;
        }

        public string MakePDn() {
			// With no format arguments, string.Format returns the text unchanged, so this always
			// yields "None" whatever the object's state.
			string pDn = string.Format("None");                                                               
			return pDn;    
		}

		#endregion
	}
}
