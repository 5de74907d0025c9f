using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Calranex.Aci
{
	/// <summary>
	/// <para>Egress Packet Rate Usage for Last Accounting Interval</para>
	/// </summary>
	public class EqptEgrPkts5min : ManagedObject
	{
		private string childAction;
		private ushort cnt;
		private ulong floodAvg;
		private ulong floodBase;
		private ulong floodCum;
		private ulong floodLast;
		private ulong floodMax;
		private ulong floodMin;
		private ulong floodPer;
		private double floodRate;
		private ushort floodSpct;
		private string floodThr;
		private long floodTr;
		private ulong floodTrBase;
		private uint lastCollOffset;
		private string modTs;
		private ulong multicastAvg;
		private ulong multicastBase;
		private ulong multicastCum;
		private ulong multicastLast;
		private ulong multicastMax;
		private ulong multicastMin;
		private ulong multicastPer;
		private double multicastRate;
		private ushort multicastSpct;
		private string multicastThr;
		private long multicastTr;
		private ulong multicastTrBase;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unicastAvg;
		private ulong unicastBase;
		private ulong unicastCum;
		private ulong unicastLast;
		private ulong unicastMax;
		private ulong unicastMin;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
		private ulong unicastTrBase;
	
		public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Bits 0 to 3 together give 0xF, which is 15.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0)
            | (1u << 1)
            | (1u << 2)
            | (1u << 3);
        
			
        /// <summary>
        /// Leaves every counter at zero and every string field null until LoadFromXml fills them.
        /// </summary>
        public EqptEgrPkts5min() {
		}
        /// <summary>
        /// Links this object to pMo and registers it in pMo's children in one step. pMo must not be
        /// null, because the second call dereferences it.
        /// </summary>
        public EqptEgrPkts5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        public override void MarkDirty() {
            // Replaces the mask rather than OR-ing into it, so every flagged field is marked at
            // once.
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Filled only from the childAction attribute on load; this class has no setter for it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ushort">ushort</see>Number of collections during this interval</para>
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Average under sampling across the monitoring intervals. Thiscounter provides the information about the average egress floodpacket rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong FloodAvg
		{
			get
			{
				return floodAvg;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Baseline number since last clear or target reset. This counterprovides the information about whether there is egress floodpacket rate.</para>
		/// </summary>
		public ulong FloodBase
		{
			get
			{
				return floodBase;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Total accumulated count since last clear or target reset. Thiscounter provides the information about egress flood packet rate.</para>
		/// </summary>
		public ulong FloodCum
		{
			get
			{
				return floodCum;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Last data sample in the source counter. This counter provides theinformation about the last sampled egress flood packet rate.</para>
		/// </summary>
		public ulong FloodLast
		{
			get
			{
				return floodLast;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Maximum under sampling across the monitoring intervals. Thiscounter provides the information about the maximum egressflood packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong FloodMax
		{
			get
			{
				return floodMax;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Minimum under sampling across the monitoring intervals. Thiscounter provides the information about the minimum egressflood packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong FloodMin
		{
			get
			{
				return floodMin;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Trend for the accumulated flood egress packet count in a periodsince last clear or target reset. This counter provides theinformation about the rate of egress flood packet rate trendingfrom baseline value.</para>
		/// </summary>
		public ulong FloodPer
		{
			get
			{
				return floodPer;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="double">double</see>Average rate of egress flood packet count per seconds duringthe interval. This counter provides the information aboutthe egress flood packet rate in packets per second.</para>
		/// </summary>
		public double FloodRate
		{
			get
			{
				return floodRate;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ushort">ushort</see>Trend of the egress flood packet rate following a normaldistribution. This counter provides the information abouttrends in the egress flood packet rate.</para>
		/// </summary>
		public ushort FloodSpct
		{
			get
			{
				return floodSpct;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Threshold value for the average data sample flood egress packetrate. This counter provides the threshold for the average datasample.</para>
		/// <para>Constraints - </para>
		/// <para> pattern: (((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1})</para>
		/// </summary>
		public string FloodThr
		{
			get
			{
				return floodThr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="long">long</see>Trend for the average sampled flood egress packet count in a periodbetween last two collection intervals. This counter provides theegress flood packet rate in terms of average trend usage withina time interval.</para>
		/// </summary>
		public long FloodTr
		{
			get
			{
				return floodTr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Current normalized value. This counter provides the egress floodpacket rate in averaged normalised trend of indicators.</para>
		/// </summary>
		public ulong FloodTrBase
		{
			get
			{
				return floodTrBase;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="uint">uint</see>Collection length during last collection. Returns 0 duringbaselining period.</para>
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Modification timestamp</para>
		/// <para>Constraints - </para>
		/// <para> pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
		/// <para> defaultValue: never</para>
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Average under sampling across the monitoring intervals. Thiscounter provides the information about the average egressmulticast packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong MulticastAvg
		{
			get
			{
				return multicastAvg;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Baseline number since last clear or target reset. This counterprovides the information about whether there is egress multicastpacket rate.</para>
		/// </summary>
		public ulong MulticastBase
		{
			get
			{
				return multicastBase;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Total accumulated count since last clear or target reset. Thiscounter provides the information about egress multicast packetrate.</para>
		/// </summary>
		public ulong MulticastCum
		{
			get
			{
				return multicastCum;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Last data sample in the source counter. This counter provides theinformation about the last sampled egress multicast packetrate.</para>
		/// </summary>
		public ulong MulticastLast
		{
			get
			{
				return multicastLast;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Maximum under sampling across the monitoring intervals. Thiscounter provides the information about the maximum egressmulticast packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong MulticastMax
		{
			get
			{
				return multicastMax;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Minimum under sampling across the monitoring intervals. Thiscounter provides the information about the minimum egressmulticast packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong MulticastMin
		{
			get
			{
				return multicastMin;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Trend for the accumulated multicast egress packet count in aperiod since last clear or target reset. This counter providesthe information about the rate of egress multicast packetrate trending from baseline value.</para>
		/// </summary>
		public ulong MulticastPer
		{
			get
			{
				return multicastPer;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="double">double</see>Average rate of egress multicast packet count per secondsduring the interval. This counter provides the informationabout the egress multicast packet rate in packets per second.</para>
		/// </summary>
		public double MulticastRate
		{
			get
			{
				return multicastRate;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ushort">ushort</see>Trend of the egress multicast packet rate following a normaldistribution. This counter provides the information abouttrends in the egress multicast packet rate.</para>
		/// </summary>
		public ushort MulticastSpct
		{
			get
			{
				return multicastSpct;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Threshold value for the average data sample multicast egresspacket rate. This counter provides the threshold for theaverage data sample.</para>
		/// <para>Constraints - </para>
		/// <para> pattern: (((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1})</para>
		/// </summary>
		public string MulticastThr
		{
			get
			{
				return multicastThr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="long">long</see>Trend for the average sampled multicast egress packet count ina period between last two collection intervals. This counterprovides the egress multicast packet rate in terms of averagetrend usage within a time interval.</para>
		/// </summary>
		public long MulticastTr
		{
			get
			{
				return multicastTr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Current normalized value. This counter provides the egress multicastpacket rate in averaged normalised trend of indicators.</para>
		/// </summary>
		public ulong MulticastTrBase
		{
			get
			{
				return multicastTrBase;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Display when current collection period ends</para>
		/// <para>Constraints - </para>
		/// <para> pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
		/// </summary>
		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Collection start time. It corresponds to the pollPeriod timewhen collection happens at regular interval. Returns 0 umlbefore baselining is done.</para>
		/// <para>Constraints - </para>
		/// <para> pattern: ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</para>
		/// </summary>
		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Average under sampling across the monitoring intervals. Thiscounter provides the information about average egress unicastpacket rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong UnicastAvg
		{
			get
			{
				return unicastAvg;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Baseline number since last clear or target reset. This counterprovides the information about whether there is egress unicastpacket rate.</para>
		/// </summary>
		public ulong UnicastBase
		{
			get
			{
				return unicastBase;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Total accumulated count since last clear or target reset. Thiscounter provides the information about egress unicast packetrate.</para>
		/// </summary>
		public ulong UnicastCum
		{
			get
			{
				return unicastCum;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Last data sample in the source counter. This counter provides theinformation about the last sampled egress unicast packet rate.</para>
		/// </summary>
		public ulong UnicastLast
		{
			get
			{
				return unicastLast;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Maximum under sampling across the monitoring intervals. Thiscounter provides the information about the maximum egressunicast packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong UnicastMax
		{
			get
			{
				return unicastMax;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Minimum under sampling across the monitoring intervals. Thiscounter provides the information about the minimum egressunicast packet rate sampled across the circuit-indexes.</para>
		/// </summary>
		public ulong UnicastMin
		{
			get
			{
				return unicastMin;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Trend for the accumulated unicast egress packet count in aperiod since last clear or target reset. This counter providesthe information about the rate of egress unicast packet ratetrending from baseline value.</para>
		/// </summary>
		public ulong UnicastPer
		{
			get
			{
				return unicastPer;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="double">double</see>Average rate of egress unicast packet count per seconds duringthe interval. This counter provides the information aboutthe egress unicast packet rate in packets per second.</para>
		/// </summary>
		public double UnicastRate
		{
			get
			{
				return unicastRate;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ushort">ushort</see>Trend of the egress unicast packet rate following a normaldistribution. This counter provides the information abouttrends in the egress unicast packet rate.</para>
		/// </summary>
		public ushort UnicastSpct
		{
			get
			{
				return unicastSpct;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="string">string</see>Threshold value for the average data sample unicast egresspacket rate. This counter provides the threshold for theaverage data sample.</para>
		/// <para>Constraints - </para>
		/// <para> pattern: (((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1})</para>
		/// </summary>
		public string UnicastThr
		{
			get
			{
				return unicastThr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="long">long</see>Trend for the average sampled unicast egress packet count ina period between last two collection intervals. This counterprovides the egress unicast packet rate in terms of averagetrend usage within a time interval.</para>
		/// </summary>
		public long UnicastTr
		{
			get
			{
				return unicastTr;
			}
		}
		
		/// <summary>
		/// <para>Type: <see cref="ulong">ulong</see>Current normalized value. This counter provides the egress unicastpacket rate in averaged normalised trend of indicators.</para>
		/// </summary>
		public ulong UnicastTrBase
		{
			get
			{
				return unicastTrBase;
			}
		}
		
 
        /// <summary>
        /// Appends without checking for duplicates. Adding the same object twice lists it twice and
        /// writes it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
		
		
		#region Printer
		
        /// <summary>
        /// Uses "eqptEgrPkts5min", the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            WriteXml(w, "eqptEgrPkts5min", option);
        }
        /// <summary>
        /// localName lets a caller emit the same attributes under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // In Dirty mode an object with nothing marked writes no element at all, and neither do
            // its children. A dirty object writes only the bare element and its children, because
            // every attribute below is guarded by All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
            // Attributes are written in alphabetical order by XML name. Each name must match the
            // case label in LoadFromXml and the XML name in the matching property meta, or the
            // values will not round-trip.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // Writes rn the same way it is filled on load: when rn is empty and dn is set,
            // everything up to the last slash of dn is stripped.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));

            // Children are written after all attributes, because XmlWriter requires an element's
            // attributes before any child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Capture IsEmptyElement before moving through the attributes. Once the reader sits on
			// an attribute node, the property no longer describes the element, so reading it later
			// would give the wrong answer.
			bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute or child is processed.
            this.SetHandle(Acihandle);
			// Each attribute is matched by exact, case-sensitive name. Any name not listed here
			// goes into xtraProperty under that name with its first character upper-cased.
			while (r.MoveToNextAttribute()) {
				// If a value cannot be converted, for example "abc" for cnt or "-1" for a ulong
				// field, the exception is swallowed. The raw text is then kept in xtraProperty,
				// and the typed field keeps whatever value it had before.
				try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "floodAvg":
					this.floodAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodBase":
					this.floodBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodCum":
					this.floodCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodLast":
					this.floodLast = XmlConvert.ToUInt64(r.Value);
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
				case "floodTrBase":
					this.floodTrBase = XmlConvert.ToUInt64(r.Value);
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
				case "multicastBase":
					this.multicastBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastCum":
					this.multicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastLast":
					this.multicastLast = XmlConvert.ToUInt64(r.Value);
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
				case "multicastTrBase":
					this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// An empty rn is replaced by the last segment of dn, so dn "a/b/c" yields rn
					// "c". This works only if the dn attribute came earlier on the element;
					// otherwise the empty value is stored as it is.
					this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "unicastAvg":
					this.unicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastBase":
					this.unicastBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastCum":
					this.unicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastLast":
					this.unicastLast = XmlConvert.ToUInt64(r.Value);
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
				case "unicastTrBase":
					this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
				}
				} catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty) {
				return;
			}

			// Children are read until the first EndElement at this level. Each nested child
			// consumes its own end tag inside its own LoadFromXml, so the EndElement that stops
			// the loop is this element's own. Text, comments and whitespace are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				} else if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
                // The child type is chosen from the element name. The child is added to the list
                // before it is loaded, so it is kept even if loading it throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                // The same handle is passed down so the whole loaded subtree shares it.
                obj.LoadFromXml(r, Acihandle);
			}
		}
		
		#endregion

        /// <summary>
        /// Always returns the literal text "None" whatever the object's dn or parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
		
		#region MO Meta

        /// <summary>
        /// Each property meta pairs a property name with the XML attribute name used in WriteXml
        /// and LoadFromXml. Every property here is read-only except Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 threshold names, or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// "never" is listed as the default, and it does not match the timestamp pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",  "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to three of created, modified and deleted, separated by commas, or an
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists the property metas in the same alphabetical order as the attributes written in
		/// WriteXml. "admin" here matches AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts5min", "eqptEgrPkts5min", "CDeqptEgrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
		
		#endregion

        
	}
}
