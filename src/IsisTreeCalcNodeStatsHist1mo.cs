/*
 * Models one output-only managed object holding a count, a collection offset, reporting-interval
 * timestamps and two parallel groups of statistics values, each group with Avg, Cum, Max, Min,
 * Per, Rate, Spct, Thr and Tr fields. LoadFromXml fills the private fields from an XML element's
 * attributes and then builds child objects through ClassFactory. The public properties only read
 * those fields back. WriteXml writes the same attributes under the element name and then passes
 * the children to childWriteXml. The static AciPropertyMeta and AciMoMeta fields describe each
 * property's type, access kind and text pattern, and the rn template that MakeRn fills from index.
 * Attributes that are not recognized, or that fail to convert, are kept in the inherited
 * xtraProperty collection rather than dropped.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every value field is private and has only a getter, so LoadFromXml is the only place in this
    /// class that assigns them. Callers read them through the properties or write them out through
    /// WriteXml.
    /// </summary>
    public  class IsisTreeCalcNodeStatsHist1mo: ManagedObject {

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back unchanged by
        /// WriteXml. It is exposed through the protected internal ChildAction property.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The only property whose metadata marks it as Naming; MakeRn turns it into the rn suffix,
        /// so two records under one parent need different index values.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private uint leafCountAvg;
        private uint leafCountCum;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        private double leafCountRate;
        private ushort leafCountSpct;
        /// <summary>
        /// Holds the raw attribute text without parsing; LeafCountThrMeta describes it as a
        /// comma-separated list of names from a fixed set.
        /// </summary>
        private string leafCountThr;
        private int leafCountTr;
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
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000f; 
        /// <summary>
        /// The same five privilege names are passed again, inline, to the Meta constructor below,
        /// so a change here has to be repeated there.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
			"access-protocol-l3" ,
			"admin" ,
			"fabric-protocol-l3" ,
			"tenant-ext-protocol-l3" ,
			"tenant-protocol-l3" };
		/// <summary>
		/// Each property descriptor pairs the C# property name with its XML attribute name and CLR
		/// type, and adds an access kind, optional length bounds, an optional regex pattern and two
		/// string arrays. Most of them here are ReadOnly and carry no pattern.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only descriptors here that pass length bounds (0 and 256) instead of
		/// nulls.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256			, null									, new string[]{}, new string[]{"0-4294967295" });
		/// <summary>
		/// Naming access marks index as the key that appears in the rn template
		/// "HDisisTreeCalcNodeStats1mo-{index}" declared in Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta ("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta ("LeafCountAvg", "leafCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta ("LeafCountCum", "leafCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta ("LeafCountMax", "leafCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta ("LeafCountMin", "leafCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta ("LeafCountPer", "leafCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta ("LeafCountRate", "leafCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta ("LeafCountSpct", "leafCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		/// <summary>
		/// The pattern allows up to 57 names, each followed by a comma, and then one optional final
		/// name, all drawn from the same list. For example "maxCrit,avgWarn" fits, and so does an
		/// empty string, because both parts may occur zero times.
		/// </summary>
		public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta ("LeafCountThr", "leafCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta ("LeafCountTr", "leafCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		/// <summary>
		/// Timestamp pattern: four-digit year, month 01-12, day 00-31, a T, then hours 00-23,
		/// minutes and seconds, optional three-digit fraction and an optional +hh:mm offset, e.g.
		/// "2000-01-31T23:59:59.123+00:00". Unlike RepIntvEnd and RepIntvStart, this descriptor
		/// also lists defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"			, new string[]{"defaultValue", "never"}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"			, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"			, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta ("SpineCountAvg", "spineCountAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta ("SpineCountCum", "spineCountCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta ("SpineCountMax", "spineCountMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta ("SpineCountMin", "spineCountMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta ("SpineCountPer", "spineCountPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta ("SpineCountRate", "spineCountRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta ("SpineCountSpct", "spineCountSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta ("SpineCountThr", "spineCountThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295" });
		public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta ("SpineCountTr", "spineCountTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null			, null			, null									, new string[]{}, new string[]{"0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property here; its pattern allows up to three of created,
		/// modified or deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null			, null			, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"			, new string[]{}, new string[]{"0-4294967295" });

        /// <summary>
        /// Hides the base Meta with this class's description: the class and XML names, the rn
        /// template used by MakeRn, OutputOnly access, the privileges, and all 27 property
        /// descriptors in the same alphabetical order in which WriteXml emits its attributes.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta ("IsisTreeCalcNodeStatsHist1mo", "isisTreeCalcNodeStatsHist1mo", "HDisisTreeCalcNodeStats1mo-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-protocol-l3" ,"admin" ,"fabric-protocol-l3" ,"tenant-ext-protocol-l3" ,"tenant-protocol-l3" }, new AciPropertyMeta[]{CntMeta , DnMeta , IndexMeta , LastCollOffsetMeta , LeafCountAvgMeta , LeafCountCumMeta , LeafCountMaxMeta , LeafCountMinMeta , LeafCountPerMeta , LeafCountRateMeta , LeafCountSpctMeta , LeafCountThrMeta , LeafCountTrMeta , ModTsMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , SpineCountAvgMeta , SpineCountCumMeta , SpineCountMaxMeta , SpineCountMinMeta , SpineCountPerMeta , SpineCountRateMeta , SpineCountSpctMeta , SpineCountThrMeta , SpineCountTrMeta , StatusMeta});
        /// <summary>
        /// Read-only here; the value arrives only through the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
           get {
              return childAction;
           }
        }
        public ushort Cnt {
           get {
              return cnt;
           }
        }

        /// <summary>
        /// Default 0 until an index attribute is loaded, in which case MakeRn yields
        /// "HDisisTreeCalcNodeStats1mo-0".
        /// </summary>
        public ushort Index {
           get {
              return index;
           }
        }

        public uint LastCollOffset {
           get {
              return lastCollOffset;
           }
        }

        public uint LeafCountAvg {
           get {
              return leafCountAvg;
           }
        }

        public uint LeafCountCum {
           get {
              return leafCountCum;
           }
        }

        public uint LeafCountMax {
           get {
              return leafCountMax;
           }
        }

        public uint LeafCountMin {
           get {
              return leafCountMin;
           }
        }

        public uint LeafCountPer {
           get {
              return leafCountPer;
           }
        }

        public double LeafCountRate {
           get {
              return leafCountRate;
           }
        }

        public ushort LeafCountSpct {
           get {
              return leafCountSpct;
           }
        }

        public string LeafCountThr {
           get {
              return leafCountThr;
           }
        }

        public int LeafCountTr {
           get {
              return leafCountTr;
           }
        }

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

        public uint SpineCountAvg {
           get {
              return spineCountAvg;
           }
        }

        public uint SpineCountCum {
           get {
              return spineCountCum;
           }
        }

        public uint SpineCountMax {
           get {
              return spineCountMax;
           }
        }

        public uint SpineCountMin {
           get {
              return spineCountMin;
           }
        }

        public uint SpineCountPer {
           get {
              return spineCountPer;
           }
        }

        public double SpineCountRate {
           get {
              return spineCountRate;
           }
        }

        public ushort SpineCountSpct {
           get {
              return spineCountSpct;
           }
        }

        public string SpineCountThr {
           get {
              return spineCountThr;
           }
        }

        public int SpineCountTr {
           get {
              return spineCountTr;
           }
        }

        /// <summary>
        /// Leaves every field at its default. Data normally arrives later through LoadFromXml.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1mo() {}
        /// <summary>
        /// Links the object in both directions: first records pMo as the parent, then registers
        /// this object with pMo. A null pMo fails at the second call.
        /// </summary>
        public IsisTreeCalcNodeStatsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Appends to the same inherited child list that LoadFromXml fills. The cast to AciBase
        /// throws if mo is not one.
        /// </summary>
        public void  AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's XML element name so callers need not pass it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcNodeStatsHist1mo", option);
        }

        /// <summary>
        /// Writes one element with all attributes in a fixed order, then any children, and closes
        /// the element. The option value controls whether anything is written and whether
        /// attributes are included.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by the same All check, so any other option (such as Dirty
            // on a dirty object) writes an element with no attributes, only children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers without culture settings, matching the XmlConvert
                // parsing used in LoadFromXml so that values round-trip.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountThr", leafCountThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));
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
                String val;
                // Falls back to deriving rn from dn only when rn is null or empty and dn has text;
                // otherwise rn is written as stored, even if empty.
                if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) {
                    // The pattern greedily matches the longest prefix ending in a slash that lies
                    // outside square brackets, using a balancing group d that counts open
                    // brackets. Removing it leaves the last top-level segment. For example
                    // "a/b/HDisisTreeCalcNodeStats1mo-3" gives "HDisisTreeCalcNodeStats1mo-3", and
                    // "a/x-[p/q]" gives "x-[p/q]", because the slash inside the brackets is
                    // skipped. A dn with no top-level slash is left whole.
                    val = Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                else {
                    val = this.rn;
                }
                w.WriteAttributeString("rn", val);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountThr", spineCountThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            // Children are written inside this element, after all attributes, and get the same
            // option value.
            childWriteXml(w, option);
            w.WriteEndElement();
        }



        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It consumes the
        /// attributes and then child elements up to the matching end tag, passing the handle on to
        /// every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, so a later duplicate
            // overwrites an earlier value.
            while (r.MoveToNextAttribute()) {

                // A conversion failure on one attribute does not stop the loop. The catch below
                // keeps the raw text, and the loop goes on to the next attribute.
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            // Parsed as ushort, so a value above 65535, such as "70000", throws an
                            // overflow exception, and the text ends up in xtraProperty instead. In
                            // that case cnt keeps its previous value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            dn = r.Value;
                            break;          

                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountAvg":
                            leafCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountCum":
                            leafCountCum = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountMax":
                            leafCountMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountMin":
                            leafCountMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountPer":
                            leafCountPer = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "leafCountRate":
                            leafCountRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "leafCountSpct":
                            leafCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "leafCountThr":
                            leafCountThr = r.Value;
                            break;

                        case "leafCountTr":
                            leafCountTr = XmlConvert.ToInt32(r.Value);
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
                            // If the rn attribute is empty, rn is derived from dn with the same
                            // bracket-aware pattern that WriteXml uses. This only works when a dn
                            // attribute came earlier in the element or dn was already set;
                            // otherwise the empty value is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "spineCountAvg":
                            spineCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "spineCountCum":
                            spineCountCum = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "spineCountMax":
                            spineCountMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "spineCountMin":
                            spineCountMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "spineCountPer":
                            spineCountPer = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "spineCountRate":
                            spineCountRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "spineCountSpct":
                            spineCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "spineCountThr":
                            spineCountThr = r.Value;
                            break;

                        case "spineCountTr":
                            spineCountTr = XmlConvert.ToInt32(r.Value);
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        // Unknown attributes are kept under a key made by Utils.FirstCharUpper
                        // from the attribute name. If Add throws, for example because the key is
                        // already present, the catch below stores the value through the indexer
                        // instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a parse or Add throws. The raw string is stored under the same
                    // derived key and overwrites any earlier entry, so an attribute with a bad
                    // value, such as cnt="abc", is kept there rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (empty) return;
            // Reads forward through the element's content; the first EndElement seen here ends the
            // load.
            while (r.Read()) {

                // Relies on each child's LoadFromXml consuming its own subtree, including its end
                // tag, so this EndElement is the closing tag of this object.
                if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

                // The element name selects the class to create. The child is added to the list
                // before it loads, so it appears there even if its own load throws partway.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
		    }
        }

        /// <summary>
        /// Builds the relative name from the Meta template, e.g. index 3 gives
        /// "HDisisTreeCalcNodeStats1mo-3". It ignores any stored rn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisTreeCalcNodeStats1mo-{0}", this.index.ToString());
        }      

        /// <summary>
        /// Returns the literal text "None" whatever the object's state; it does not depend on dn or
        /// the parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, replacing whatever bits it held rather than adding to
        /// them.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    }
}
