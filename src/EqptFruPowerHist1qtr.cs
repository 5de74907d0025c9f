#pragma warning disable 1591


namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml;
    using System.Text.RegularExpressions;

    		/// <summary>
		/// Power quarter hour average historical stats
		/// <para><b>META-INFO</b></para>
		/// <para>This is a read-only class and part of the statistical data model.</para>
		/// <para>Designation: ENTERPRISE.STATS, PARENT, VIA_PARENT_RN, DEFAULT_TIMERS</para>
		/// <para>Auto-generated: (Do not modify).  Build: "synergy_switch_release_2.0.6f_-WwithLayout (build-102j)"</para>
		/// <para>Access Privilege: admin</para>
		/// <para><b>MO RN: </b>HDeqptFruPower1qtr-index-[index]</para>
		/// <para><b>CLASS IDs</b>: None</para>
		/// </summary>   

	public class EqptFruPowerHist1qtr: ManagedObject {
		
        private string childAction;
		private ushort cnt;
        private double drawnAvg;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
		private string repIntvStart;

        protected internal string ChildAction { get { return childAction; } }

		///<summary>
		///Number of Historically Recorded Values.
		///The number of historical data samples aggregated in this statistic. This statistic is reset when the sampling interval is modified.
		///</summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
        /// Calculated Average physical attribute such as temperature of a given hardware/software entity (aggregate of samples collected during the sampling interval).
        /// 1. For gauges, the Average is the average of the samples collected during the sampling period.
        /// 2. Note that, for resettable counters, the set of "raw" samples is limited to the "raw" samples that take place during the sampling period.
        /// 3. For non-resettable counters, the set of "raw" samples is the set of samples that take place since the last time that the statistic was sampled.
        public double DrawnAvg
        {
			get
			{
				return this.drawnAvg;
			}
		}
        /// Maximum value of a gauge as collected during the sampling period.
        public double DrawnMax
        {
			get
			{
				return this.drawnMax;
			}
		}
        /// Minimum value of a gauge as collected during the sampling period.
        public double DrawnMin
        {
			get
			{
				return this.drawnMin;
			}
		}
        public ushort DrawnSpct
        {
			get
			{
				return this.drawnSpct;
			}
		}
        /// Statistics Threshold severity and direction as collected during the sampling period.
        public string DrawnThr
        {
			get
			{
				return this.drawnThr;
			}
		}
        /// Rate of change of the metric during the sampling period.
        /// 1. For example, in the 5min sampling interval, the rate of change is calculated over that 5 min interval.
        /// 2. For resettable counters, this is the rate of change from the previous time interval of the same length.
        /// 3. For gauges, this is the rate of change from the last sample.
        public double DrawnTr
        {
			get
			{
				return this.drawnTr;
			}
		}
        /// Index after power quarter hour average historical collection
        public ushort Index
        {
			get
			{
				return this.index;
			}
		}
        /// Number of poll intervals past midgnight when stat was last collected.
        /// Measured in poll interval units.
        public uint LastCollOffset
        {
			get
			{
				return this.lastCollOffset;
			}
		}
        /// Sampling Time Stamp
        public string ModTs
        {
			get
			{
				return this.modTs;
			}
		}
        /// The last period when this statistic was measured.
        /// For the first scheduled report, this range is changed when the first sample
        /// is taken. For example, for 1 min reporting, the looks
        /// like: T07:43:00.349
        public string RepIntvEnd
        {
			get
			{
				return this.repIntvEnd;
			}
		}
        /// The First sampling Time Stamp for a given Administrative Interval.
        /// At time of the first scheduled report, this range is changed on the fly for the Administrative Interval from which the scheduled report is run.
        public string RepIntvStart
        {
			get
			{
				return this.repIntvStart;
			}
		}

        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndex;

        public static string [] AccessPrivilege = {"admin"};
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DrawnThr holds a comma-separated list of up to 58 severity and direction flags drawn
        /// from the fixed set below. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only Naming property, which is why it alone forms the rn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Besides the timestamp pattern, which allows optional milliseconds and an optional
        /// "+hh:mm" offset, the literals "defaultValue" and "never" are also accepted.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property and takes up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The property array lists every attribute that WriteXml emits except childAction, which
        /// has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFruPowerHist1qtr","eqptFruPowerHist1qtr", "HDeqptFruPower1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
				new AciPropertyMeta[] {CntMeta, DnMeta, DrawnAvgMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
				);
		

				
		public EqptFruPowerHist1qtr() :
				base()
		{
		}
		
		/// <summary>
		/// The parent link is set before this object is added to the parent's children, so the
		/// parent sees a fully linked child. pMo must not be null.
		/// </summary>
		public EqptFruPowerHist1qtr(ManagedObject pMo) : 
				base() 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		
		public override void MarkDirty()
		{
			// Setting all four low bits marks every tracked field dirty at once. FLD_MASK0 must
			// grow if more tracked fields are added.
			dirtyMask0 = FLD_MASK0;
			
		}

		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
    
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptFruPowerHist1qtr", option);
		}
	
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			    // With the Dirty option, an object with no dirty fields writes nothing at all, not
			    // even its element or its children. Every attribute below is written only for the
			    // All option, so a dirty write emits the element with its children but no
			    // attributes.
			    if (option == WriteXmlOption.Dirty && !IsDirty()) return;


			w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert writes numbers in invariant culture, and doubles round-trip, so the value
            // read back by LoadFromXml matches the one written regardless of the machine's locale.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnThr", this.drawnThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // The same fallback applies on output: when rn is empty but dn is set, the text after
            // the last slash of dn is written, so the emitted rn matches the tail of dn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

			childWriteXml(w, option);
            w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		    // The handle is set before any attribute is read and is passed on to every child load
		    // below.
		    var isEmptyElement = r.IsEmptyElement;
		    
		    SetHandle(Acihandle);
				while(r.MoveToNextAttribute())
				{
		            try
		            {
		                switch (r.Name)
		                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "drawnAvg":
                        this.drawnAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMax":
                        this.drawnMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMin":
                        this.drawnMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnSpct":
                        this.drawnSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "drawnThr":
                        this.drawnThr = r.Value;
                        break;
                    case "drawnTr":
                        this.drawnTr = System.Xml.XmlConvert.ToDouble(r.Value);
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
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // An empty rn is rebuilt from everything after the last slash of dn, so
                        // "a/b/HDeqptFruPower1qtr-3" yields "HDeqptFruPower1qtr-3". This only
                        // works when dn was read earlier among the attributes; otherwise rn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
			            default:
		                    // Attributes this class does not model are preserved under a name with
		                    // its first letter capitalised, so a record from a newer controller
		                    // still loads.
		                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
			                break;
		                    }
		            }
		            catch (Exception)
		            {
		                // A value that fails conversion, such as "70000" for a ushort field or a
		                // non-numeric drawnAvg, is kept as a string in xtraProperty instead of
		                // aborting the whole load. The typed field keeps its earlier value, which
		                // is zero for a fresh object.
		                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		            }
				}
			// IsEmptyElement must be captured before the attribute loop, because
			// MoveToNextAttribute leaves the reader on an attribute node where the flag no longer
			// describes the element. For a self-closing element there are no child nodes to read,
			// and reading on would consume the parent's following siblings.
			if (isEmptyElement) return;

            // Each nested element is built by ClassFactory from its tag name and loads itself
            // recursively, so the reader returns here positioned after that child's end tag. The
            // first EndElement met at this level is this object's own closing tag and ends the
            // load.
            while (r.Read())
			{
			    switch (r.NodeType)
			    {
			        case XmlNodeType.EndElement:
			            return;
			        case XmlNodeType.Element:
			            AciBase _xtraMo = ClassFactory.CreateObject(r.Name);
			            child.Add(_xtraMo);
			            _xtraMo.LoadFromXml(r, Acihandle);
			            break;
			    }
			}
		}
		public override string MakeRn()
		{
			// The relative name comes only from index, for example index 4 gives
			// "HDeqptFruPower1qtr-4". It has to stay consistent with the naming pattern in Meta
			// and the rn tail of dn.
			return string.Format("HDeqptFruPower1qtr-{0}", this.index.ToString());
		}
		public string MakePDn()
		{
		    // This returns the fixed text "None" and does not derive a parent name from dn.
		    return string.Format("None");
		}

	}
}
