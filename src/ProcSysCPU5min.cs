using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;


namespace Calranex.Aci
{
	/// <summary>
	/// One node's five-minute system CPU statistics, split into idle, kernel and user priority
	/// groups; every statistic is read-only and filled only by LoadFromXml, and status is the only
	/// writable property.
	/// </summary>
	public class ProcSysCPU5min : ManagedObject
	{
		private string childAction ;
		/// <summary>
		/// Four low bits set (binary 1111); MarkDirty assigns the whole mask, so every field
		/// covered by it is marked dirty at once and no individual bits are tracked.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		public ProcSysCPU5min()
		{
		}
		/// <summary>
		/// The parent link and the parent's child list are updated together, so the new object is
		/// reachable from both sides; pMo must not be null, since it is used at once.
		/// </summary>
		public ProcSysCPU5min(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// This replaces the mask rather than OR-ing into it, so any earlier per-field dirty
			// bits are overwritten with the full set.
			dirtyMask0 = FLD_MASK0;
		}
		public static string[] AccessPrivilege = new string[] {
			"admin",
			"ops",
		};
		/// <summary>
		/// Not used by the code in this class.
		/// </summary>
		private static Dictionary<string, int> propertyIndex;

		//module name: proc
		//doc: The Statistical data about system CPU for the current five minute interval
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private ushort cnt ;
		public ushort Cnt
		{
			get { return cnt; }
		}

		//module name: proc
		//doc: concatenation of all the relative names of the entire chain of ancestors
		//formatSpec: 0-256
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0,(uint)256,null,new string[] {} , new string[] {"0-4294967295"}
		);

		//module name: proc
		//doc: Average CPU during this 5 minute interval at Idle priority
		public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg","idleAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleAvg ;
		public double IdleAvg
		{
			get { return idleAvg; }
		}

		//module name: proc
		//doc: Last collection value
		public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast","idleLast",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleLast ;
		public double IdleLast
		{
			get { return idleLast; }
		}

		//module name: proc
		//doc: Maximum value observed in this 5 minute interval at Idle priority
		public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax","idleMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleMax ;
		public double IdleMax
		{
			get { return idleMax; }
		}

		//module name: proc
		//doc: Minimum value observed in this 5 minute interval at Idle priority
		public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin","idleMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleMin ;
		public double IdleMin
		{
			get { return idleMin; }
		}

		//module name: proc
		//doc: Percentage of an hour during which the thresholds were crossed for Idle priority
		public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct","idleSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private ushort idleSpct ;
		public ushort IdleSpct
		{
			get { return idleSpct; }
		}

		//module name: proc
		//doc: For hierarchical statistics, this indcates the type of the statistics properties like periodic, cumulative, last reading, rate etc. stats entry crossed while collecting the values
		public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr","idleThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {} , new string[] {"0-4294967295"}
		);
		private string idleThr ;
		public string IdleThr
		{
			get { return idleThr; }
		}

		//module name: proc
		//doc: Last sample trend value
		public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr","idleTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleTr ;
		public double IdleTr
		{
			get { return idleTr; }
		}

		//module name: proc
		//doc: Trend baseline
		public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase","idleTrBase",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleTrBase ;
		public double IdleTrBase
		{
			get { return idleTrBase; }
		}

		//module name: proc
		//doc: Total Count of samples collected while crossing the thresholds at Idle priority
		public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl","idleTtl",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double idleTtl ;
		public double IdleTtl
		{
			get { return idleTtl; }
		}

		//module name: proc
		//doc: Average CPU during this 5 minute interval at Kernel priority
		public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg","kernelAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelAvg ;
		public double KernelAvg
		{
			get { return kernelAvg; }
		}

		//module name: proc
		//doc: Last collection value
		public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast","kernelLast",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelLast ;
		public double KernelLast
		{
			get { return kernelLast; }
		}

		//module name: proc
		//doc: Maximum value observed in this 5 minute interval at Kernel priority
		public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax","kernelMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelMax ;
		public double KernelMax
		{
			get { return kernelMax; }
		}

		//module name: proc
		//doc: Minimum value observed in this 5 minute interval at Kernel priority
		public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin","kernelMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelMin ;
		public double KernelMin
		{
			get { return kernelMin; }
		}

		//module name: proc
		//doc: Percentage of an hour during which the thresholds were crossed for Kernel priority
		public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct","kernelSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private ushort kernelSpct ;
		public ushort KernelSpct
		{
			get { return kernelSpct; }
		}

		//module name: proc
		//doc: For hierarchical statistics, this indcates the type of the statistics properties like periodic, cumulative, last reading, rate etc. stats entry crossed while collecting the values
		public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr","kernelThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {} , new string[] {"0-4294967295"}
		);
		private string kernelThr ;
		public string KernelThr
		{
			get { return kernelThr; }
		}

		//module name: proc
		//doc: Last sample trend value
		public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr","kernelTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelTr ;
		public double KernelTr
		{
			get { return kernelTr; }
		}

		//module name: proc
		//doc: Trend baseline
		public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase","kernelTrBase",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelTrBase ;
		public double KernelTrBase
		{
			get { return kernelTrBase; }
		}

		//module name: proc
		//doc: Total Count of samples collected while crossing the thresholds at Kernel priority
		public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl","kernelTtl",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double kernelTtl ;
		public double KernelTtl
		{
			get { return kernelTtl; }
		}

		//module name: proc
		//doc: When this object is updated, collection offset from start time
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private uint lastCollOffset ;
		public uint LastCollOffset
		{
			get { return lastCollOffset; }
		}

		//module name: proc
		//doc: The timestamp of the last modification made by the agent for this managed object instance
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}
		);
		private string modTs ;
		public string ModTs
		{
			get { return modTs; }
		}

		//module name: proc
		//doc: The repeat interval end time in local time.
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {} , new string[] {"0-4294967295"}
		);
		private string repIntvEnd ;
		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}

		//module name: proc
		//doc: The repeat interval start time in local time.
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {} , new string[] {"0-4294967295"}
		);
		private string repIntvStart ;
		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		//module name: proc
		//doc: A collection of ASCII printable symbols, with a maximum length limit of a symbol.  This type can be used to format a object path (an MO object name Rn component, an MO Dn component, or a full/complete Dn).  A local path is not a Dn concept, and therefore does not have a Dn length limitations or restrictions.  For example:  topRoot path:   Dn is \\"topRoot\\", Rn is \\"topRoot\\", Maximum size of a Dn/object name is 512.  For an external reference (another MO referring to this MO), maximum size of a reference to Dn is 1024 chars. For a local path, maximum size of a pathname is 512 chars.
		//formatSpec: 0-256
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,(uint)0,(uint)256,null,new string[] {} , new string[] {"0-4294967295"}
		);

		//module name: proc
		//doc: An operational status indicator to set the status of the closed chain object.  The literal status is the string form of the status indicator, and is used in the XML interface during data marshaling. The numerical status is the integer value of the status indicator, and is used in the binary protocol.  The \\"created\\" status is never returned as part of any Read, CrossRead, or CrossReadAll.  This status is used by a manager to create a new object instance in its cached MIT.  The \\"created\\" status value is sent only to the agent as part of a Write or WriteAll command to create a new object instance. That object instance is sent to the agent with the \\"created\\" status.  The \\"created\\" status is required only if a manager cached the MIT and expects new objects to returned with this status. Otherwise, an unknown or missing status value indicates to the agent manager wishes to create a new object instance. Since all object contents are default, the object created with the default values.  Bit layout for the 32-bit unsigned numeric status value is:   0    unused   1    unused   2    be marked for deletion (never returned by the agent)   3    object in MIT is marked as deleted   4    object in MIT was modified   5    object was created   6-31    unused
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {} , new string[] {"0-4294967295"}
		);

		//module name: proc
		//doc: Average CPU during this 5 minute interval at User priority
		public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg","userAvg",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userAvg ;
		public double UserAvg
		{
			get { return userAvg; }
		}

		//module name: proc
		//doc: Last collection value
		public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast","userLast",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userLast ;
		public double UserLast
		{
			get { return userLast; }
		}

		//module name: proc
		//doc: Maximum value observed in this 5 minute interval at User priority
		public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax","userMax",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userMax ;
		public double UserMax
		{
			get { return userMax; }
		}

		//module name: proc
		//doc: Minimum value observed in this 5 minute interval at User priority
		public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin","userMin",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userMin ;
		public double UserMin
		{
			get { return userMin; }
		}

		//module name: proc
		//doc: Percentage of an hour during which the thresholds were crossed for User priority
		public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct","userSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private ushort userSpct ;
		public ushort UserSpct
		{
			get { return userSpct; }
		}

		//module name: proc
		//doc: For hierarchical statistics, this indcates the type of the statistics properties like periodic, cumulative, last reading, rate etc. stats entry crossed while collecting the values
		public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr","userThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {} , new string[] {"0-4294967295"}
		);
		private string userThr ;
		public string UserThr
		{
			get { return userThr; }
		}

		//module name: proc
		//doc: Last sample trend value
		public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr","userTr",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userTr ;
		public double UserTr
		{
			get { return userTr; }
		}

		//module name: proc
		//doc: Trend baseline
		public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase","userTrBase",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userTrBase ;
		public double UserTrBase
		{
			get { return userTrBase; }
		}

		//module name: proc
		//doc: Total Count of samples collected while crossing the thresholds at User priority
		public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl","userTtl",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {} , new string[] {"0-4294967295"}
		);
		private double userTtl ;
		public double UserTtl
		{
			get { return userTtl; }
		}

		/// <summary>
		/// Class metadata: output-only, readable with the admin or ops privilege, and listing the
		/// property metadata in the same alphabetical order as the attributes in WriteXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU5min","procSysCPU5min","CDprocSysCPU5min",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {}, new string[] {"admin","ops"},
			new AciPropertyMeta[] {
				CntMeta,
				DnMeta,
				IdleAvgMeta,
				IdleLastMeta,
				IdleMaxMeta,
				IdleMinMeta,
				IdleSpctMeta,
				IdleThrMeta,
				IdleTrMeta,
				IdleTrBaseMeta,
				IdleTtlMeta,
				KernelAvgMeta,
				KernelLastMeta,
				KernelMaxMeta,
				KernelMinMeta,
				KernelSpctMeta,
				KernelThrMeta,
				KernelTrMeta,
				KernelTrBaseMeta,
				KernelTtlMeta,
				LastCollOffsetMeta,
				ModTsMeta,
				RepIntvEndMeta,
				RepIntvStartMeta,
				RnMeta,
				StatusMeta,
				UserAvgMeta,
				UserLastMeta,
				UserMaxMeta,
				UserMinMeta,
				UserSpctMeta,
				UserThrMeta,
				UserTrMeta,
				UserTrBaseMeta,
				UserTtlMeta,
			}
		);

		/// <summary>
		/// Exposes the childAction text exactly as it was read from the controller; this class
		/// never changes it.
		/// </summary>
		protected internal string ChildAction{ get { return this.childAction; } }
		/// <summary>
		/// The cast throws InvalidCastException if mo does not derive from AciBase; unlike the
		/// constructor taking a parent, this does not set mo's parent link.
		/// </summary>
		public void AddChild(ManagedObject mo){ child.Add((AciBase) mo);}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procSysCPU5min", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
			// element, so its children are skipped with it.
			if (option == WriteXmlOption.Dirty && IsDirty() == false)
			{
				return;
			}
			
			// In Dirty mode only the start and end tags and the children are written, because
			// every attribute below is guarded by the All option; since all properties except
			// status are read-only, no property values are sent back.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// Strings that were never loaded are null here; XmlWriter writes a null attribute
				// value as an empty string, so such attributes appear as empty rather than being
				// left out.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes numbers in an invariant, culture-independent form, for example
				// 12.5 rather than "12,5", so LoadFromXml can read the output back under any
				// culture.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleLast", XmlConvert.ToString(idleLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleThr", idleThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleTrBase", XmlConvert.ToString(idleTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("idleTtl", XmlConvert.ToString(idleTtl));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelLast", XmlConvert.ToString(kernelLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelThr", kernelThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelTrBase", XmlConvert.ToString(kernelTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("kernelTtl", XmlConvert.ToString(kernelTtl));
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
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// The same fallback applies when writing: an empty rn is replaced by the text
				// after the last slash of dn, so the output carries an rn even when only dn was
				// loaded, while the stored field is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userLast", XmlConvert.ToString(userLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userMax", XmlConvert.ToString(userMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userMin", XmlConvert.ToString(userMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userThr", userThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userTr", XmlConvert.ToString(userTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userTrBase", XmlConvert.ToString(userTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("userTtl", XmlConvert.ToString(userTtl));
			}
			
			// Children are written after all attributes, since XmlWriter does not accept
			// attributes once element content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before the attribute loop because MoveToNextAttribute moves
			// the reader onto an attribute node, where IsEmptyElement no longer describes the
			// element; reading it afterwards would make a self-closing element look as if it had
			// children.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try
				{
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
						case "idleAvg":
							this.idleAvg = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleLast":
							this.idleLast = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleMax":
							this.idleMax = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleMin":
							this.idleMin = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleSpct":
							this.idleSpct = XmlConvert.ToUInt16(r.Value);
							break; 
						case "idleThr":
							this.idleThr = r.Value;
							break; 
						case "idleTr":
							this.idleTr = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleTrBase":
							this.idleTrBase = XmlConvert.ToDouble(r.Value);
							break; 
						case "idleTtl":
							this.idleTtl = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelAvg":
							this.kernelAvg = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelLast":
							this.kernelLast = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelMax":
							this.kernelMax = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelMin":
							this.kernelMin = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelSpct":
							this.kernelSpct = XmlConvert.ToUInt16(r.Value);
							break; 
						case "kernelThr":
							this.kernelThr = r.Value;
							break; 
						case "kernelTr":
							this.kernelTr = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelTrBase":
							this.kernelTrBase = XmlConvert.ToDouble(r.Value);
							break; 
						case "kernelTtl":
							this.kernelTtl = XmlConvert.ToDouble(r.Value);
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
							// When the rn attribute is present but empty and dn was already read,
							// rn becomes the last path segment of dn, for example
							// "sys/procsys/CDprocSysCPU5min" gives "CDprocSysCPU5min"; this only
							// works when dn comes before rn among the attributes, otherwise dn is
							// still unset and the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break; 
						case "status":
							this.status = r.Value;
							break; 
						case "userAvg":
							this.userAvg = XmlConvert.ToDouble(r.Value);
							break; 
						case "userLast":
							this.userLast = XmlConvert.ToDouble(r.Value);
							break; 
						case "userMax":
							this.userMax = XmlConvert.ToDouble(r.Value);
							break; 
						case "userMin":
							this.userMin = XmlConvert.ToDouble(r.Value);
							break; 
						case "userSpct":
							this.userSpct = XmlConvert.ToUInt16(r.Value);
							break; 
						case "userThr":
							this.userThr = r.Value;
							break; 
						case "userTr":
							this.userTr = XmlConvert.ToDouble(r.Value);
							break; 
						case "userTrBase":
							this.userTrBase = XmlConvert.ToDouble(r.Value);
							break; 
						case "userTtl":
							this.userTtl = XmlConvert.ToDouble(r.Value);
							break; 
						default:
							// Attribute names not known to this class are kept rather than
							// dropped, with the first letter upper-cased to match the property
							// naming of the metadata.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}catch( Exception){	this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no end tag, so reading on from here would consume the
			// parent's following siblings or its end tag as if they belonged to this object.
			if (isEmptyElement) return;
			while (r.Read())
			{
				// The first end element reached is taken as this object's own end tag; each
				// child's LoadFromXml consumes its own subtree including its end tag, so nested
				// end tags never reach this check.
				if	(r.NodeType == XmlNodeType.EndElement)
 					return;
				
				// Text, whitespace and comment nodes between child elements are skipped; only
				// elements produce children.
				if	(r.NodeType != XmlNodeType.Element)
					continue;
				// The element name selects the concrete class through the factory, and the child
				// is added before it loads, so it is in the list even if its own load throws
				// partway.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add( (AciBase)ch );
				// The handle passed to this load is passed on, so the whole loaded tree shares one
				// handle.
				ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// The parent dn is fixed and does not depend on this object's own dn.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("sys/procsys");
		}
	}
}
