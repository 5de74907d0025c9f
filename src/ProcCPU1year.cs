using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

using System.ComponentModel;


namespace Calranex.Aci {
	/// <summary>
	/// This class has properties and methods related to Processor CPU utilizatio...00 records.
	/// </summary>
	public class ProcCPU1year : ManagedObject {
		private string childAction;
		private ushort cnt;
		private byte currentAvg;
		private byte currentLast;
		private byte currentMax;
		private byte currentMin;
		private ushort currentSpct;
		private string currentThr;
		private sbyte currentTr;
		private byte currentTrBase;
		private long currentTtl;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// propertyIndex is declared but never set or read in this class.
		/// </summary>
		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Constructor.
		/// </summary>
		public ProcCPU1year() {
			
		}
 		/// <summary>
		/// Constructor.
		/// </summary>
		public ProcCPU1year(ManagedObject pMo) {
			// The parent link is set before the object is added to the parent, so the parent sees
			// a child that already points back to it.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Indicating who accesses this class.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Override MarkDirty.
		/// </summary>
		public override void MarkDirty() {
			// The mask 15 sets the low four bits of the first dirty word, which marks the object
			// dirty as a whole for a Dirty write.
			this.dirtyMask0 = FLD_MASK0;
		}
		#region PropConstant
		/// <summary>
		/// ChildAction transient property
		/// </summary>
		protected internal string ChildAction	{
			// childAction is only set by loading from XML; no code here assigns it any other way.
			get { return this.childAction; }
		}
		/// <summary>
		/// Number of samples
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU Cnt
		/// (2)描述：Processor CPU utilizatio...00 sample count
		///  	Number of samples.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr cnt
		///  Type: ushort
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public ushort Cnt	{
			get { return this.cnt; }
		}
		/// <summary>
		/// Average Percent of CPU over the last 365...00 sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentAvg
		/// (2)描述：Processor CPU utilizatio...00 sample average
		///  	Average Percent of CPU over the last 365 days.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr avg
		///  Type: percentage
		///  Unit: percent
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public byte CurrentAvg	{
			get { return this.currentAvg; }
		}
		/// <summary>
		/// Percentage of CPU in the last 365 day sa...00 sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentLast
		/// (2)描述：Processor CPU utilizatio...00 last sample
		///  	Percentage of CPU in the last 365 day samples.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr last_rdg
		///  Type: percentage
		///  Unit: percent
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public byte CurrentLast	{
			get { return this.currentLast; }
		}
		/// <summary>
		/// Maximum Percent of CPU utilization for t...00 sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentMax
		/// (2)描述：Processor CPU utilizatio...00 sample maximum
		///  	Maximum Percent of CPU utilization for the last 365 days.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr max
		///  Type: percentage
		///  Unit: percent
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public byte CurrentMax	{
			get { return this.currentMax; }
		}
		/// <summary>
		/// Minimum Percent of CPU  for the last 365... sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentMin
		/// (2)描述：Processor CPU utilizatio...00 sample minimum
		///  	Minimum Percent of CPU  for the last 365 days.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr min
		///  Type: percentage
		///  Unit: percent
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public byte CurrentMin	{
			get { return this.currentMin; }
		}
		/// <summary>
		/// The number of 5 minutes sampling periods...00 sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentSpct
		/// (2)描述：Processor CPU utilizatio...00 sample periods
		///  	The number of 5 minutes sampling periods accumulated in the last 365 days.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr spct
		///  Type: ushort
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public ushort CurrentSpct	{
			get { return this.currentSpct; }
		}
		/// <summary>
		/// Threshold current state.
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentThr
		/// (2)描述：Processor CPU utilizatio...00 threshold state
		///  	Threshold current state.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr thr
		///  Type: AtomicCounterThrLevel
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public string CurrentThr	{
			get { return this.currentThr; }
		}
		/// <summary>
		/// 365 day average
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentTr
		/// (2)描述：Processor CPU utilizatio...00 sample trend mark
		///  	365 day average.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr tr
		///  Type: short
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public sbyte CurrentTr	{
			get { return this.currentTr; }
		}
		/// <summary>
		/// 365 day average or max
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentTrBase
		/// (2)描述：Processor CPU utilizatio...days trend base
		///  	365 day average or max.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr tr_base
		///  Type: ushort
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public byte CurrentTrBase	{
			get { return this.currentTrBase; }
		}
		/// <summary>
		/// Accumulated value
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU CurrentTtl
		/// (2)描述：Processor CPU utilizatio...days cumulative
		///  	Accumulated value.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr ttl
		///  Type: ulong
		///  Unit:
		///  Threshold Direction: both
		///  State Change Domains: KPI
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public long CurrentTtl	{
			get { return this.currentTtl; }
		}
		/// <summary>
		/// Sampling interval start collection offset
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU lastCollOffset
		/// (2)描述：Processor CPU utilizatio...00 sample collection offset
		///  	Sampling interval start collection offset.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr last_coll_offset
		///  Type: time
		///  Unit:
		///  Threshold Direction:
		///  State Change Domains: time-series-display
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public uint LastCollOffset	{
			get { return this.lastCollOffset; }
		}
		/// <summary>
		/// Collection timestamp
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU modTs
		/// (2)描述：Processor CPU utilizatio...0 mo modification time
		///  	Collection timestamp.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr modTs
		///  Type: iso8601-date-time
		///  Unit:
		///  Threshold Direction:
		///  State Change Domains: time-series-display
		/// 
		///  Range:
		///     	<pre>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</pre>
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：defaultValue
		///            含义：None
		///            可选值：never
		///            含义：None
		/// </summary>
		public string ModTs	{
			get { return this.modTs; }
		}
		/// <summary>
		/// End timestamp of the sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU repIntvEnd
		/// (2)描述：Processor CPU utilizatio...00 sample interval end
		///  	End timestamp of the sampling interval.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr repIntvEnd
		///  Type: iso8601-date-time
		///  Unit:
		///  Threshold Direction:
		///  State Change Domains: time-series-display
		/// 
		///  Range:
		///     	<pre>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</pre>
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public string RepIntvEnd	{
			get { return this.repIntvEnd; }
		}
		/// <summary>
		/// Start timestamp of the sampling interval
		/// 
		/// 类属性信息：
		/// (1)配置类型：ProcCPU repIntvStart
		/// (2)描述：Processor CPU utilizatio...00 sample interval start
		///  	Start timestamp of the sampling interval.
		///  	
		///  Metric Id: 18822
		///  Metric Name: procCPU
		///  Events: distr repIntvStart
		///  Type: iso8601-date-time
		///  Unit:
		///  Threshold Direction:
		///  State Change Domains: time-series-display
		/// 
		///  Range:
		///     	<pre>([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</pre>
		/// 类属性约束：
		/// (1)取值范围：0-4294967295
		/// (2)默认值：0
		///            含义：None
		/// </summary>
		public string RepIntvStart	{
			get { return this.repIntvStart; }
		}
		#endregion

		/// <summary>
		/// Add a child managed object.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The cast to AciBase throws if the given object does not derive from it, and nothing
			// is added then.
			this.child.Add((AciBase)mo);
		}

		#region Property Meta
		/// <summary>
		/// Property meta for Cnt.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentAvg.
		/// </summary>
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentLast.
		/// </summary>
		public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentMax.
		/// </summary>
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentMin.
		/// </summary>
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentSpct.
		/// </summary>
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentThr.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentTr.
		/// </summary>
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentTrBase.
		/// </summary>
		public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for CurrentTtl.
		/// </summary>
		public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for Dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for LastCollOffset.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for ModTs.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for RepIntvEnd.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for RepIntvStart.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for Rn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Property meta for Status.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The object is output-only, so the controller reports it and a client does not create it;
		/// the property list sets the metadata for each attribute written and read here, including
		/// dn, rn and status, which live on the base class.
		/// </summary>
		public static new readonly AciMoMeta Meta = new AciMoMeta("ProcCPU1year", "procCPU1year", "CDprocCPU1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		#endregion

		#region WriteContent
		/// <summary>
		/// Write out MO's properties.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// The default element name is the class name with a lower-case first letter, and it
			// matches the name the metadata gives.
			WriteXml(w, "procCPU1year", option);
		}
 		/// <summary>
		/// Write out MO's properties.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element, so callers must not count on one element per object.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by the All option, so the Dirty option writes only the
			// bare element and its children, never any field values.
			if (option == WriteXmlOption.All) {
				// A null string value here is passed on to the writer as it is.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentLast", XmlConvert.ToString(this.currentLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentThr", this.currentThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTrBase", XmlConvert.ToString(this.currentTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("currentTtl", XmlConvert.ToString(this.currentTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
// When rn is empty and dn is set, the written rn is the last segment of dn, for example a dn of
// "a/b/procCPU1year" gives "procCPU1year"; when both are empty, rn is written as it stands.
w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children are written inside this element after all of its attributes, as XML
			// requires attributes to come before child content.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region LoadXml
		/// <summary>
		/// Load properties and children from XmlReader
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto the
			// attributes, because once it is on an attribute the value no longer describes the
			// element; without it a self-closing element would fall into the child loop and read
			// past its own end.
			bool empty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// A value that fails to convert, such as "300" for a byte field or text for a
				// number, is kept in xtraProperty under its name instead of stopping the load; the
				// field keeps its earlier value.
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// cnt and currentSpct are read as ushort, so values above 65535 end in
							// xtraProperty even though the metadata range reaches 4294967295.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "currentAvg":
							this.currentAvg = XmlConvert.ToByte(r.Value);
							break;
						case "currentLast":
							this.currentLast = XmlConvert.ToByte(r.Value);
							break;
						case "currentMax":
							this.currentMax = XmlConvert.ToByte(r.Value);
							break;
						case "currentMin":
							this.currentMin = XmlConvert.ToByte(r.Value);
							break;
						case "currentSpct":
							this.currentSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "currentThr":
							this.currentThr = r.Value;
							break;
						case "currentTr":
							// currentTr is signed and holds -128 to 127, so a falling trend can be
							// negative.
							this.currentTr = XmlConvert.ToSByte(r.Value);
							break;
						case "currentTrBase":
							this.currentTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "currentTtl":
							// currentTtl is read as a signed long, so totals above
							// 9223372036854775807 fail conversion and go to xtraProperty.
							this.currentTtl = XmlConvert.ToInt64(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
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
							// An empty rn is rebuilt from the text after the last slash in dn, but
							// only if dn was already read; the attribute order in the XML decides
							// this, so an rn that comes before dn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;

						default:
							// xtraProperty
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// xtraProperty
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) {
				return;
			}
			// Child elements are read until the end tag of this element; text, comments and other
			// non-element nodes are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// Each child element is made from its own element name by the class factory and
				// added before it loads, so it sits in the list even if its load later throws.
				AciBase child = ClassFactory.CreateObject(r.Name);
				// For containment and reference
				this.child.Add(child);
				// The child reads up to and including its own end tag, so this loop goes on with
				// the next sibling and does not see that end tag as its own.
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
 		
		#region MakePDn()
		public string MakePDn() {
			// The parent dn is always the literal text "None", whatever this object holds.
			return string.Format("None");
		}
		#endregion
	
	}
}
