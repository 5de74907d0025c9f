using System.Text.RegularExpressions;
using System;
using System.Linq;
using System.Xml;


namespace Calranex.Aci
{
	/// <summary>
	/// Host CPU and memory usage statistics collected over a one-year interval.
	/// </summary>
	public class CompHostStats1year : ManagedObject
	{

		/// <summary>
		/// Mask value used by MarkDirty to set the dirty bits for this type in one step.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		private string childAction;

		/// <summary>
		/// Metadata for the Cnt property.
		/// </summary>

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ushort cnt;

		/// <summary>
		/// Metadata for the CpuUsageAvg property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong cpuUsageAvg;

		/// <summary>
		/// Metadata for the CpuUsageLast property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong cpuUsageLast;

		/// <summary>
		/// Metadata for the CpuUsageMax property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong cpuUsageMax;

		/// <summary>
		/// Metadata for the CpuUsageMin property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong cpuUsageMin;

		/// <summary>
		/// Metadata for the CpuUsageSpct property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ushort cpuUsageSpct;

		/// <summary>
		/// Metadata for the CpuUsageThr property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

		private string cpuUsageThr;

		/// <summary>
		/// Metadata for the CpuUsageTr property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private long cpuUsageTr;

		/// <summary>
		/// Metadata for the CpuUsageTrBase property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong cpuUsageTrBase;

		/// <summary>
		/// Metadata for the CpuUsageTtl property.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private long cpuUsageTtl;

		/// <summary>
		/// Metadata for the Dn property.
		/// </summary>

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Metadata for the LastCollOffset property.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private uint lastCollOffset;

		/// <summary>
		/// Metadata for the MemUsageAvg property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong memUsageAvg;

		/// <summary>
		/// Metadata for the MemUsageLast property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong memUsageLast;

		/// <summary>
		/// Metadata for the MemUsageMax property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong memUsageMax;

		/// <summary>
		/// Metadata for the MemUsageMin property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong memUsageMin;

		/// <summary>
		/// Metadata for the MemUsageSpct property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ushort memUsageSpct;

		/// <summary>
		/// Metadata for the MemUsageThr property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });

		private string memUsageThr;

		/// <summary>
		/// Metadata for the MemUsageTr property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private long memUsageTr;

		/// <summary>
		/// Metadata for the MemUsageTrBase property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private ulong memUsageTrBase;

		/// <summary>
		/// Metadata for the MemUsageTtl property.
		/// </summary>
		public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		private long memUsageTtl;

		/// <summary>
		/// Metadata for the ModTs property.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });

		private string modTs;

		/// <summary>
		/// Metadata for the RepIntvEnd property.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

		private string repIntvEnd;

		/// <summary>
		/// Metadata for the RepIntvStart property.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

		private string repIntvStart;

		/// <summary>
		/// Metadata for the Rn property.
		/// </summary>

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Metadata for the Status property.
		/// </summary>

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });


		/// <summary>
		/// This is class CompHostStats1year.
		/// </summary>
		public CompHostStats1year()
        {
        }

		/// <summary>
		/// Constructor attaching this managed object to the given parent managed object.
		//      * @param pMo the parent managed object.
		/// </summary>
		public CompHostStats1year(ManagedObject pMo)
		{
			// The parent is set first and this object is then registered with pMo, so the link
			// exists in both directions. pMo must not be null.
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Called to force a full rewrite of this object on a later dirty-only write.
		/// </summary>
		public override void MarkDirty()
		{
			// Every object marks all four low bits (15 is 0b1111) as dirty at once; no per-field
			// dirtiness is kept, so IsDirty reports a change to any field.
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// This property can take one of the following AciCrud value(s):
		/// created|modified|deleted.
		/// <p>created: object is created with the provided values and relations.</p>
		/// <p>modified: if the object already exitst, it is modified with the provided values and relations</p>
		/// <p>deleted: if the object already exists, it is deleted along with all its child objects.</p>
		/// </summary>

		protected internal string ChildAction 
		{
			// Set only from the childAction XML attribute; there is no setter.
			get 
			{
				return this.childAction;
			}

		}


		/// <summary>
		/// This The count of data points collected in the interval.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned int</p>
		/// </summary>

		public ushort Cnt 
		{
			get 
			{
				return ((cnt));
			}

		}


		/// <summary>
		/// This The average value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong CpuUsageAvg 
		{
			get 
			{
				return ((cpuUsageAvg));
			}

		}


		/// <summary>
		/// This The latest value for the observed parameter.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong CpuUsageLast 
		{
			get 
			{
				return ((cpuUsageLast));
			}

		}


		/// <summary>
		/// This The highest value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong CpuUsageMax 
		{
			get 
			{
				return ((cpuUsageMax));
			}

		}


		/// <summary>
		/// This The lowest value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong CpuUsageMin 
		{
			get 
			{
				return ((cpuUsageMin));
			}

		}


		/// <summary>
		/// This The cumulative rate as a percentage for host CPU utilization parameters.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned short</p>
		/// </summary>

		public ushort CpuUsageSpct 
		{
			get 
			{
				return ((cpuUsageSpct));
			}

		}


		/// <summary>
		/// This A collection of thresholds related to the observed data.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: string</p>
		/// <p>validValues:
		///  etc.</p>
		/// </summary>

		public string CpuUsageThr 
		{
			get 
			{
				return ((cpuUsageThr));
			}

		}


		/// <summary>
		/// This The trend is obtained by linear regression on the collected data samples.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: long</p>
		/// </summary>

		public long CpuUsageTr 
		{
			get 
			{
				return ((cpuUsageTr));
			}

		}


		/// <summary>
		/// This The trend base is the base counter value corresponding to which the CPUUsagetTrendingTtl is captured.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long</p>
		/// </summary>

		public ulong CpuUsageTrBase 
		{
			get 
			{
				return ((cpuUsageTrBase));
			}

		}


		/// <summary>
		/// This The accumulated value of host CPU utilization in the observed interval.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: long</p>
		/// </summary>

		public long CpuUsageTtl 
		{
			get 
			{
				return ((cpuUsageTtl));
			}

		}


		/// <summary>
		/// This Offset, in seconds, past the beginning of repIntvStart when data was last collected.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned int</p>
		/// </summary>

		public uint LastCollOffset 
		{
			get 
			{
				return ((lastCollOffset));
			}

		}


		/// <summary>
		/// This The average value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong MemUsageAvg 
		{
			get 
			{
				return ((memUsageAvg));
			}

		}


		/// <summary>
		/// This The latest value for the observed parameter.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong MemUsageLast 
		{
			get 
			{
				return ((memUsageLast));
			}

		}


		/// <summary>
		/// This The highest value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong MemUsageMax 
		{
			get 
			{
				return ((memUsageMax));
			}

		}


		/// <summary>
		/// This The lowest value observed in the collection intervals.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long, Observed(Percentage) (Fault Counters).</p>
		/// </summary>

		public ulong MemUsageMin 
		{
			get 
			{
				return ((memUsageMin));
			}

		}


		/// <summary>
		/// This The cumulative rate as a percentage for host memory utilization parameters.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned short</p>
		/// </summary>

		public ushort MemUsageSpct 
		{
			get 
			{
				return ((memUsageSpct));
			}

		}


		/// <summary>
		/// This A collection of thresholds related to the observed data.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: string</p>
		/// <p>validValues:
		///  etc.</p>
		/// </summary>

		public string MemUsageThr 
		{
			get 
			{
				return ((memUsageThr));
			}

		}


		/// <summary>
		/// This The trend is obtained by linear regression on the collected data samples.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: long</p>
		/// </summary>

		public long MemUsageTr 
		{
			get 
			{
				return ((memUsageTr));
			}

		}


		/// <summary>
		/// This The trend base is the base counter value corresponding to which the MemUsagetTrendingTtl is captured.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: unsigned long</p>
		/// </summary>

		public ulong MemUsageTrBase 
		{
			get 
			{
				return ((memUsageTrBase));
			}

		}


		/// <summary>
		/// This The accumulated value of host memory utilization in the observed interval.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: long</p>
		/// </summary>

		public long MemUsageTtl 
		{
			get 
			{
				return ((memUsageTtl));
			}

		}


		/// <summary>
		/// This The last modification timestamp of this object. It is the timestamp when a mutating operation is requested to the MO.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: dateTime</p>
		/// <p>validValues:
		///  defaultValue - Default value
		///  never - Default value</p>
		/// </summary>

		public string ModTs 
		{
			get 
			{
				return ((modTs));
			}

		}


		/// <summary>
		/// This The ending time of a collection interval.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: dateTime</p>
		/// </summary>

		public string RepIntvEnd 
		{
			get 
			{
				return ((repIntvEnd));
			}

		}


		/// <summary>
		/// This The beginning of a collection interval.
		/// <p>Format: "{ 0 - 4294967295 }"</p>
		/// <p>Property type: dateTime</p>
		/// </summary>

		public string RepIntvStart 
		{
			get 
			{
				return ((repIntvStart));
			}

		}


		/// <summary>
		/// The valid access privileges.
		/// </summary>
		public static string[] AccessPrivilege = new[] { "admin" };



		/// <summary>
		/// This method is used to add a child object to this managed object.
		//      * @param mo managed object to be added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// The cast to AciBase fails for a ManagedObject that is not an AciBase.
			this.child.Add((AciBase)mo);
		}


		/// <summary>
		/// This method is used to write the xml of this managed object.
		//      * @param w Xml writer to which xml is to be written.@param option
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the controller's class name "compHostStats1year" as the element name. The
			// overload below allows a different name when the object is embedded under another
			// tag.
			WriteXml(w, "compHostStats1year", option);
		}


				

		/// <summary>
		/// This method is used to write the xml of this managed object.
		//      * @param w Xml writer to which xml is to be written.@param option@param localName
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with nothing marked is skipped entirely, including its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			// In Dirty mode every attribute below is suppressed, because each attribute write
			// checks for All, so only the bare element and its children are written. The option is
			// still passed to childWriteXml, so each child applies the same rule.
			w.WriteStartElement(localName);
					
			// WriteAttributeString is given the raw string fields childAction, cpuUsageThr, dn,
			// memUsageThr, modTs, repIntvEnd, repIntvStart and status. These are null for an
			// object that was never loaded, and the attribute is then written according to
			// XmlWriter's handling of null.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// These ulong fields are written with their full 64-bit value; the declared range of
			// 0-4294967295 is not enforced when writing.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(cpuUsageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageLast", XmlConvert.ToString(cpuUsageLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(cpuUsageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(cpuUsageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(cpuUsageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageThr", cpuUsageThr);
			// Trend and total values are signed longs, so negative numbers are written and read
			// back with a leading minus sign.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(cpuUsageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageTrBase", XmlConvert.ToString(cpuUsageTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("cpuUsageTtl", XmlConvert.ToString(cpuUsageTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(memUsageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageLast", XmlConvert.ToString(memUsageLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageMax", XmlConvert.ToString(memUsageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageMin", XmlConvert.ToString(memUsageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(memUsageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageThr", memUsageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageTr", XmlConvert.ToString(memUsageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageTrBase", XmlConvert.ToString(memUsageTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("memUsageTtl", XmlConvert.ToString(memUsageTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Children are written after all attributes and before the end tag, because XmlWriter
			// cannot add attributes once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This method is used for populating the managed object with its xml value.
		//      * @param reader
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
			// attribute, because it is only meaningful while the reader sits on the element. For a
			// self-closing element the method returns after the attributes, without reading child
			// nodes that belong to the parent.
			bool empty = r.IsEmptyElement;
			// The handle is set before any parsing and is passed on to every child, so the whole
			// loaded tree shares one AciHandle, which may be null.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				switch (r.Name)
				{
				
					case "childAction":
						this.childAction = r.Value;
						break;
						
					case "cnt":
						// XmlConvert.ToUInt16 accepts only 0 to 65535, although CntMeta declares
						// the range 0-4294967295. A larger value throws, and the catch below moves
						// it to xtraProperty instead of cnt.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
						
					case "cpuUsageAvg":
						this.cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "cpuUsageLast":
						this.cpuUsageLast = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "cpuUsageMax":
						this.cpuUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "cpuUsageMin":
						this.cpuUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "cpuUsageSpct":
						// Same ushort limit as cnt: a percentage above 65535 is not stored in this
						// field and is kept as an extra property.
						this.cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
						
					// The threshold list is a comma-separated string, stored unparsed and
					// unchecked against CpuUsageThrMeta's pattern.
					case "cpuUsageThr":
						this.cpuUsageThr = r.Value;
						break;
						
					case "cpuUsageTr":
						// ToInt64 accepts negative values, unlike the ulong fields above, whose
						// parse throws on a minus sign and sends the value to xtraProperty.
						this.cpuUsageTr = XmlConvert.ToInt64(r.Value);
						break;
						
					case "cpuUsageTrBase":
						this.cpuUsageTrBase = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "cpuUsageTtl":
						this.cpuUsageTtl = XmlConvert.ToInt64(r.Value);
						break;
						
					case "dn":
						this.dn = r.Value;
						break;
						
					case "lastCollOffset":
						// ToUInt32 covers exactly the declared range of 0-4294967295; anything
						// outside it throws and is stored as an extra property.
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
						
					case "memUsageAvg":
						this.memUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "memUsageLast":
						this.memUsageLast = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "memUsageMax":
						this.memUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "memUsageMin":
						this.memUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "memUsageSpct":
						// Same ushort limit as cpuUsageSpct, applied to the memory percentage.
						this.memUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
						
					case "memUsageThr":
						this.memUsageThr = r.Value;
						break;
						
					case "memUsageTr":
						this.memUsageTr = XmlConvert.ToInt64(r.Value);
						break;
						
					case "memUsageTrBase":
						this.memUsageTrBase = XmlConvert.ToUInt64(r.Value);
						break;
						
					case "memUsageTtl":
						this.memUsageTtl = XmlConvert.ToInt64(r.Value);
						break;
						
					// Timestamps stay strings and are not checked against ModTsMeta's regex, so
					// values such as "never" load as they are.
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
						// This depends on dn having been read before rn; the attribute loop runs
						// in document order, so an rn attribute that comes before dn sees this.dn
						// still unset and keeps the empty value.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ?Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
						break;
						
					case "status":
						this.status = r.Value;
						break;
					
					default:
						// Unknown attribute names are not dropped; they are kept in xtraProperty
						// under the name with its first letter raised, so "fooBar" is stored as
						// "FooBar".
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
                    }
                
				}
				catch
				{
                    // Any value that fails to convert, such as "-1" or "70000" for the ushort cnt,
                    // lands here and is stored as an extra property. The typed field keeps its
                    // earlier value, so a bad attribute never stops the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;

			// The loop reads child elements until this element's end tag. Text, comments and
			// whitespace are skipped. Each child is built by name through ClassFactory and loads
			// its own subtree, consuming through its own end tag, so the next EndElement seen here
			// is this element's.
			while(r.Read()) {
			    if (r.NodeType == XmlNodeType.EndElement) {
			        break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

				// The cast assumes ClassFactory returns an AciBase for every element name it meets
				// here; an unknown name causes whatever failure CreateObject or the cast produces,
				// and this try/catch does not cover it.
				AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it sits in the list even if its own
				// LoadFromXml throws part way.
				this.child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
		}

		/// <summary>
		/// This method is used to create the relative DN of this managed object.
		/// <p> In CalranexAci, every managed object has a unique identifier which is called its ‘DN’. E.g. ‘uni/ten-tenant1/ctx-vrf1’. A DN identifies an MO and specifies its location in the ACI MIT. Typically the MO does not know its own DN.
		/// Instead, the ancestors, i.e. parent and all other containing objects know the Rn of the MO. Hence the MO should be able to determine its RN by itself. This method constructs its Relative Name.</p>
		/// <p> DN of an MO has the following syntax: Rn of the MO + Rn of its parent + ..., e.g. ‘uni’ + ‘/ ’ + ‘ten’ + ‘- ’ + ‘tenant1’ + ‘/ ’ + ‘ctx’ + ‘- ’ + ‘vrf1’</p>.
		/// </summary>
		public override string MakeRn() 
		{
			// The relative name is a fixed string with no naming properties, so a parent can hold
			// only one object of this class.
			return	"CDcompHostStats1year";
		}
		public string MakePDn() 
		{
			// Always returns the literal "None"; no parent DN is built from the parent object.
			return string.Format("None");
		}
					

		/// <summary>
		/// Metadata for this managed object class.
		/// </summary>

		public static readonly AciMoMeta Meta= new AciMoMeta("CompHostStats1year", "compHostStats1year", "CDcompHostStats1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


	}
}
