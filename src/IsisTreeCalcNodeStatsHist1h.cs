/*
 * Holds one record made of two parallel groups of nine counters, named leafCount… and spineCount…,
 * plus a ushort index, counters, timestamps and a status string, and converts it to and from XML.
 * LoadFromXml fills the private fields from the current element's attributes, keeps unknown or
 * unconvertible attributes in xtraProperty, then creates and loads one child object for each
 * nested element. WriteXml goes the other way: it writes every attribute only under
 * WriteXmlOption.All, then hands the children to childWriteXml. The static metadata lists each
 * attribute's name, type, access and pattern, and MakeRn builds the relative name from index in
 * the form Meta declares. The dn and rn values are shared by both directions, and both derive rn
 * from dn when rn is empty.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// The only ways to fill the fields are LoadFromXml and the ManagedObject base. The class
    /// exposes getters but no setters, so callers read values and never assign them.
    /// </summary>
    public class IsisTreeCalcNodeStatsHist1h : ManagedObject {
        
        /// <summary>
        /// These are the same five privilege names passed to Meta below. An edit to one list is not
        /// reflected in the other.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};



        /// <summary>
        /// Read from the childAction attribute and written back out under WriteXmlOption.All.
        /// Unlike the other attributes it has no AciPropertyMeta entry and does not appear in
        /// Meta's property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// This is the naming value. It feeds MakeRn and fills the {index} slot of Meta's name
        /// pattern.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The nine leafCount fields (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr) are matched one
        /// for one by the spineCount fields below. Each pair uses the same types, XML conversions
        /// and metadata shape.
        /// </summary>
        private uint leafCountAvg;
        private uint leafCountCum;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        private double leafCountRate;
        private ushort leafCountSpct;
        /// <summary>
        /// Kept as a raw string. Its pattern allows a comma-separated list of the tokens named in
        /// LeafCountThrMeta.
        /// </summary>
        private string leafCountThr;
        private int leafCountTr;
        /// <summary>
        /// All three timestamps are kept as the raw attribute text and never parsed. What
        /// LoadFromXml reads is exactly what WriteXml writes back.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint spineCountAvg;
        private uint spineCountCum;
        private uint spineCountMax;
        private uint spineCountMin;
        private uint spineCountPer;
        private double spineCountRate;
        private ushort spineCountSpct;
        private string spineCountThr;
        private int spineCountTr;


    
    #region ACI META PROPERTIES

        /// <summary>
        /// Each entry passes, in order: the property name, the XML attribute name, the CLR type,
        /// the version, the access type, two nullable values, a pattern, a string array and a range
        /// array. Every entry here carries the same "0-4294967295" range, including the ushort and
        /// int fields.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two nullable positions. Every
        /// other entry leaves them null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Index is the only entry with AccessType.Naming, which matches its role in MakeRn. Every
        /// other entry except Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 57 "token," groups followed by an optional final token, so a
        /// value like "maxCrit,avgWarn" fits. The pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a four-digit year, month, day, 'T', hours, minutes and seconds. It
        /// also allows an optional three-digit fraction and an optional +HH:MM offset. ModTs is the
        /// only entry whose first string array is non-empty, listing "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Rn is not stored in its own field here. WriteXml and LoadFromXml both fall back to
        /// deriving it from dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        

        #endregion

        /// <summary>Meta information for the class.</summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStatsHist1h", "isisTreeCalcNodeStatsHist1h", "HDisisTreeCalcNodeStats1h-{index}", _VersionMeta.Version102j,
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[] {},
                                                              new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
                                                              new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountCumMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountCumMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, StatusMeta }
                                                              
                                                             );

     

        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 
        0x0f;

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// The parameterless form does no linking. LoadFromXml uses it indirectly, because
        /// ClassFactory creates children by name and then adds them to this.child itself.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1h() {
        }

        /// <summary>
        /// Links this object to pMo in both directions: first the parent reference, then pMo's own
        /// list. pMo is dereferenced, so it must not be null.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright instead of OR-ing into it, so any bits outside FLD_MASK0
        /// are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = 
               FLD_MASK0;
        }
        
        /// <summary>
        /// Exposed only within the assembly and to subclasses. The public getters below cover the
        /// other fields.
        /// </summary>
        protected internal string ChildAction { get {return this.childAction;}}


    #region GETTER PROPERTIES

        public ushort Cnt {get {return this.cnt;}}
        /// <summary>
        /// Changing this value after the object has been placed changes what MakeRn returns,
        /// because MakeRn reads it each time.
        /// </summary>
        public ushort Index {get {return this.index;}}
        public uint LastCollOffset {get {return this.lastCollOffset;}}
        public uint LeafCountAvg {get {return this.leafCountAvg;}}
        public uint LeafCountCum {get {return this.leafCountCum;}}
        public uint LeafCountMax {get {return this.leafCountMax;}}
        public uint LeafCountMin {get {return this.leafCountMin;}}
        public uint LeafCountPer {get {return this.leafCountPer;}}
        public double LeafCountRate {get {return this.leafCountRate;}}
        public ushort LeafCountSpct {get {return this.leafCountSpct;}}
        /// <summary>
        /// May be null if no leafCountThr attribute was loaded, since the field has no initialiser.
        /// </summary>
        public string LeafCountThr {get {return this.leafCountThr;}}
        public int LeafCountTr {get {return this.leafCountTr;}}
        public string ModTs {get {return this.modTs;}}
        public string RepIntvEnd {get {return this.repIntvEnd;}}
        public string RepIntvStart {get {return this.repIntvStart;}}
        public uint SpineCountAvg {get {return this.spineCountAvg;}}
        public uint SpineCountCum {get {return this.spineCountCum;}}
        public uint SpineCountMax {get {return this.spineCountMax;}}
        public uint SpineCountMin {get {return this.spineCountMin;}}
        public uint SpineCountPer {get {return this.spineCountPer;}}
        public double SpineCountRate {get {return this.spineCountRate;}}
        public ushort SpineCountSpct {get {return this.spineCountSpct;}}
        public string SpineCountThr {get {return this.spineCountThr;}}
        public int SpineCountTr {get {return this.spineCountTr;}}
 
    #endregion
    

    #region CHILD MANANGEMENT METHODS

        /// <summary>
        /// Appends without checking for duplicates or type. The cast to AciBase throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
    #endregion

        /// <summary>
        /// Uses the class's XML tag as the element name. The second overload lets callers choose a
        /// different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisTreeCalcNodeStatsHist1h", option);
        }


        /// <summary>
        /// Writes one element carrying this object's attributes, then its children, then the
        /// closing tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

                
            // Every attribute block below is guarded by option == All. For Dirty or any other
            // value, the element is written with no attributes and only its children follow.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);

            }
                
            if (option == WriteXmlOption.All) {
                // XmlConvert gives culture-independent text, so values round-trip through the
                // XmlConvert.To… calls in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));

            }
                

            if (option == WriteXmlOption.All) {
                // dn comes from the base class. It is the value that rn is derived from when rn
                // itself is empty.
                w.WriteAttributeString("dn", dn);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString(this.leafCountAvg));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString(this.leafCountCum));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString(this.leafCountMax));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString(this.leafCountMin));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString(this.leafCountPer));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString(this.leafCountRate));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString(this.leafCountSpct));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountThr", this.leafCountThr);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString(this.leafCountTr));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);

            }
                

            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is not, the regex strips everything up to the last '/'
                // outside square brackets. The balancing group d counts '[' and ']', and the
                // conditional rejects a match while a bracket is still open. For example,
                // "a/b/c-1" gives "c-1", while "a/b-[x/y]" gives "b-[x/y]" because the slash
                // inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString(this.spineCountAvg));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString(this.spineCountCum));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString(this.spineCountMax));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString(this.spineCountMin));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString(this.spineCountPer));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString(this.spineCountRate));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString(this.spineCountSpct));

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountThr", this.spineCountThr);

            }
                

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString(this.spineCountTr));

            }
                

            if (option == WriteXmlOption.All) {
                // status is a base-class field. It is the only attribute whose metadata is
                // ReadWrite.
                w.WriteAttributeString("status", this.status);

            }
                
    	// Children are written inside this element and before WriteEndElement. The same option
    	// goes with them, so they are filtered by the same rule.
    	childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's start element. On return it has consumed
        /// everything through the matching end element, unless the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving to the attributes. Once the reader is on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is stored before anything else, and the same handle is passed to every
            // child load below.
            SetHandle(Acihandle);

            // Reader is at the attribute
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled on its own. A conversion failure only affects that one
                // attribute, and the loop moves on to the next.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // A value outside the ushort range, such as "70000", throws
                            // OverflowException here. The catch then stores "70000" under
                            // xtraProperty["Cnt"], and cnt keeps its previous value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            // The rn case reads this field. So rn can only be derived from dn when
                            // the dn attribute comes before rn in the element.
                            this.dn = r.Value;
                            break;
                        
                        case "index":
                            // Text that is not a valid integer throws FormatException. The raw
                            // string then goes to xtraProperty["Index"], and index keeps its
                            // earlier value.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountAvg":
                            this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountCum":
                            this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountMax":
                            this.leafCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountMin":
                            this.leafCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountPer":
                            this.leafCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "leafCountRate":
                            this.leafCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "leafCountSpct":
                            this.leafCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "leafCountThr":
                            this.leafCountThr = r.Value;
                            break;
                        
                        case "leafCountTr":
                            this.leafCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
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
                            // Same derivation as in WriteXml. When the attribute is empty and dn
                            // is already set, the part of dn after the last '/' outside brackets
                            // is kept. Otherwise the attribute text is used as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "spineCountAvg":
                            this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountCum":
                            this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountMax":
                            this.spineCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountMin":
                            this.spineCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountPer":
                            this.spineCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "spineCountRate":
                            this.spineCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "spineCountSpct":
                            this.spineCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "spineCountThr":
                            this.spineCountThr = r.Value;
                            break;
                        
                        case "spineCountTr":
                            this.spineCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        	
                    	
                        // Any attribute with no matching field is kept as a string, so it is not
                        // lost.
                        default:
                            // Keys are stored with the first letter upper-cased, so "fooBar"
                            // becomes "FooBar", matching the property-name style used in the
                            // metadata.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches any exception raised in the switch, including a throwing Add from
                    // the default case. It stores the raw text by indexer, so a repeated key
                    // overwrites the old value instead of failing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
 

                }
                    
            }
            // An empty element has no content and no end tag to read past, so the method stops
            // after the attributes.
            if (wasEmpty) return;
            // Read first moves the reader off the last attribute into the content. The loop then
            // ends at this element's own end tag, because each child load consumes its own
            // subtree.
            while (r.Read()) {
                // End of Element
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Element expected, ignore others
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name alone chooses the child's class. The result is cast to AciBase,
                // so the factory must return that type.
                AciBase _localChild = (AciBase)ClassFactory.CreateObject(r.Name);

                // The child is added before it loads. It is therefore in this.child even if its
                // own LoadFromXml throws partway through.
                this.child.Add(_localChild);
                // The recursive call leaves the reader on the child's end element. The next Read
                // then continues with this element's remaining content.
                _localChild.LoadFromXml(r, Acihandle);  
    
            }
        }
        /// <summary>
        /// Builds the relative name from index alone. For index 3 the result is
        /// "HDisisTreeCalcNodeStats1h-3", matching the name pattern declared in Meta.
        /// </summary>
        public override string MakeRn() {
			return  String.Format("HDisisTreeCalcNodeStats1h-{0}", index.ToString());
		}
		/// <summary>
		/// String.Format with no placeholders returns its format unchanged. So the result is always
		/// the literal "None", whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return String.Format( "None");
		}


    }

}
