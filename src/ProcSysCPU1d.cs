/*
 * Holds a read-only snapshot of numeric and text values, grouped into idle, kernel and user series
 * plus a count, an offset and interval timestamps, as a managed object that is filled from XML and
 * written back to XML. LoadFromXml copies each known attribute into a private field and parses
 * numbers with XmlConvert. It sends unknown or unparsable attributes to xtraProperty, then builds
 * child objects from nested elements through ClassFactory. WriteXml emits the same attributes,
 * apart from any that were not loaded, plus any children. The static metadata describes each
 * property's type, access and pattern, and MakePDn returns a fixed parent path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;

namespace Calranex.Aci
{
	public class ProcSysCPU1d : ManagedObject
	{
		/// <summary>
		/// Every private field here is assigned only inside LoadFromXml and exposed through a
		/// get-only property, so instance values come solely from parsed XML. Numbers stay 0 and
		/// strings stay null until a matching attribute is read.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private double idleAvg;
		private double idleLast;
		private double idleMax;
		private double idleMin;
		private ushort idleSpct;
		private string idleThr;
		/// <summary>
		/// The idle, kernel and user groups each use the same nine suffixes (Avg, Last, Max, Min,
		/// Spct, Thr, Tr, TrBase, Ttl). The Spct fields are ushort, the Thr fields are strings, and
		/// the rest are doubles.
		/// </summary>
		private double idleTr;
		private double idleTrBase;
		private double idleTtl;
		private double kernelAvg;
		private double kernelLast;
		private double kernelMax;
		private double kernelMin;
		private ushort kernelSpct;
		private string kernelThr;
		private double kernelTr;
		private double kernelTrBase;
		private double kernelTtl;
		/// <summary>
		/// This is the only uint field. LoadFromXml parses it with ToUInt32, so values up to
		/// 4294967295 load, and larger ones fall into the catch and go to xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private double userAvg;
		private double userLast;
		private double userMax;
		private double userMin;
		private ushort userSpct;
		private string userThr;
		private double userTr;
		private double userTrBase;
		private double userTtl;
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0, which sets the low four bits at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Leaves the object unattached. LoadFromXml or a caller must supply its content and any
		/// parent link.
		/// </summary>
		public ProcSysCPU1d()
		{
		}


		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's collection, so
		/// the parent already sees a child whose parent is set.
		/// </summary>
		public ProcSysCPU1d(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Holds the same two role names that Meta passes as its privilege list.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "ops" };
		/// <summary>
		/// cnt is stored as a ushort, so LoadFromXml only accepts text that ToUInt16 can parse (0
		/// to 65535). Anything else, such as "70000", throws inside the switch and is kept as raw
		/// text in xtraProperty instead.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleLastMeta = new AciPropertyMeta("IdleLast", "idleLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts an empty string or a comma-separated list of up to 58 names from the
		/// fixed set, for example "maxCrit,avgWarn". The {0,57} repetition covers the names that
		/// end with a comma, and the final group covers the last name without one. KernelThrMeta
		/// and UserThrMeta repeat the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleTrBaseMeta = new AciPropertyMeta("IdleTrBase", "idleTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta IdleTtlMeta = new AciPropertyMeta("IdleTtl", "idleTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelLastMeta = new AciPropertyMeta("KernelLast", "kernelLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelTrBaseMeta = new AciPropertyMeta("KernelTrBase", "kernelTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta KernelTtlMeta = new AciPropertyMeta("KernelTtl", "kernelTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern describes a four-digit year, two-digit month and day, a 'T', and a 24-hour
		/// time. It allows optional three-digit fractional seconds and an optional '+hh:mm' offset.
		/// ModTs alone also lists "defaultValue" and "never", which RepIntvEnd and RepIntvStart do
		/// not.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status is the only property declared ReadWrite. Its pattern allows an empty value or up
		/// to three comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserLastMeta = new AciPropertyMeta("UserLast", "userLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserTrBaseMeta = new AciPropertyMeta("UserTrBase", "userTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UserTtlMeta = new AciPropertyMeta("UserTtl", "userTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists the property metadata in the same alphabetical order that WriteXml uses for
		/// attributes. ChildAction has no entry here, even though it is read and written as an
		/// attribute.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPU1d", "procSysCPU1d", "CDprocSysCPU1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, IdleAvgMeta, IdleLastMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IdleTrBaseMeta, IdleTtlMeta, KernelAvgMeta, KernelLastMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, KernelTrBaseMeta, KernelTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserLastMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta, UserTrBaseMeta, UserTtlMeta }); 

		/// <summary>
		/// Returns the raw childAction text exactly as loaded. The accessor is not public, so
		/// outside the assembly only derived types can read it.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Returns the loaded value without conversion. The idle, kernel and user properties below
		/// follow the same plain pattern and compute nothing.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public double IdleAvg
		{
			get
			{
				return this.idleAvg;
			}
		}

		public double IdleLast
		{
			get
			{
				return this.idleLast;
			}
		}

		public double IdleMax
		{
			get
			{
				return this.idleMax;
			}
		}

		public double IdleMin
		{
			get
			{
				return this.idleMin;
			}
		}

		public ushort IdleSpct
		{
			get
			{
				return this.idleSpct;
			}
		}

		public string IdleThr
		{
			get
			{
				return this.idleThr;
			}
		}

		public double IdleTr
		{
			get
			{
				return this.idleTr;
			}
		}

		public double IdleTrBase
		{
			get
			{
				return this.idleTrBase;
			}
		}

		public double IdleTtl
		{
			get
			{
				return this.idleTtl;
			}
		}

		public double KernelAvg
		{
			get
			{
				return this.kernelAvg;
			}
		}

		public double KernelLast
		{
			get
			{
				return this.kernelLast;
			}
		}

		public double KernelMax
		{
			get
			{
				return this.kernelMax;
			}
		}

		public double KernelMin
		{
			get
			{
				return this.kernelMin;
			}
		}

		public ushort KernelSpct
		{
			get
			{
				return this.kernelSpct;
			}
		}

		public string KernelThr
		{
			get
			{
				return this.kernelThr;
			}
		}

		public double KernelTr
		{
			get
			{
				return this.kernelTr;
			}
		}

		public double KernelTrBase
		{
			get
			{
				return this.kernelTrBase;
			}
		}

		public double KernelTtl
		{
			get
			{
				return this.kernelTtl;
			}
		}

		/// <summary>
		/// Returns the value parsed with ToUInt32 in LoadFromXml, or 0 if no lastCollOffset
		/// attribute was read.
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Returns the timestamp as the original text. Nothing in this class parses it or checks it
		/// against ModTsMeta's pattern.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		public double UserAvg
		{
			get
			{
				return this.userAvg;
			}
		}

		public double UserLast
		{
			get
			{
				return this.userLast;
			}
		}

		public double UserMax
		{
			get
			{
				return this.userMax;
			}
		}

		public double UserMin
		{
			get
			{
				return this.userMin;
			}
		}

		public ushort UserSpct
		{
			get
			{
				return this.userSpct;
			}
		}

		public string UserThr
		{
			get
			{
				return this.userThr;
			}
		}

		public double UserTr
		{
			get
			{
				return this.userTr;
			}
		}

		public double UserTrBase
		{
			get
			{
				return this.userTrBase;
			}
		}

		public double UserTtl
		{
			get
			{
				return this.userTtl;
			}
		}

		/// <summary>
		/// Appends to the child list with a direct cast, so an argument that is not an AciBase
		/// throws InvalidCastException. Unlike the parent constructor, this does not set the
		/// child's parent link.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Marks the object dirty by overwriting dirtyMask0 with FLD_MASK0 rather than combining it
		/// with existing bits. A later WriteXml call with WriteXmlOption.Dirty therefore passes its
		/// IsDirty check, assuming IsDirty reads this mask.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Uses "procSysCPU1d", the same element name given to Meta, so output round-trips through
		/// LoadFromXml under the expected tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "procSysCPU1d", option);
		}

		/// <summary>
		/// With Dirty and a clean object, nothing is written at all, not even the children. For any
		/// option other than All, every attribute is skipped, so only the start tag, the children
		/// and the end tag are produced.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
			// The attributes below appear in alphabetical order. Numeric values go through
			// XmlConvert.ToString, so they are culture-invariant and parse back with the matching
			// XmlConvert.To* calls in LoadFromXml.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleAvg", System.Xml.XmlConvert.ToString(this.idleAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleLast", System.Xml.XmlConvert.ToString(this.idleLast));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleMax", System.Xml.XmlConvert.ToString(this.idleMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleMin", System.Xml.XmlConvert.ToString(this.idleMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleSpct", System.Xml.XmlConvert.ToString(this.idleSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleThr", this.idleThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleTr", System.Xml.XmlConvert.ToString(this.idleTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleTrBase", System.Xml.XmlConvert.ToString(this.idleTrBase));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("idleTtl", System.Xml.XmlConvert.ToString(this.idleTtl));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelAvg", System.Xml.XmlConvert.ToString(this.kernelAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelLast", System.Xml.XmlConvert.ToString(this.kernelLast));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelMax", System.Xml.XmlConvert.ToString(this.kernelMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelMin", System.Xml.XmlConvert.ToString(this.kernelMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelSpct", System.Xml.XmlConvert.ToString(this.kernelSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelThr", this.kernelThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelTr", System.Xml.XmlConvert.ToString(this.kernelTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelTrBase", System.Xml.XmlConvert.ToString(this.kernelTrBase));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("kernelTtl", System.Xml.XmlConvert.ToString(this.kernelTtl));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, rn is derived by deleting everything up to the last
			// '/' that sits outside square brackets. The balancing group d counts '[' minus ']',
			// and (?(d)(?!)) rejects a '/' while that count is non-zero. For example,
			// "sys/procsys/CDprocSysCPU1d" gives "CDprocSysCPU1d", and "a/b-[x/y]" gives
			// "b-[x/y]".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userAvg", System.Xml.XmlConvert.ToString(this.userAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userLast", System.Xml.XmlConvert.ToString(this.userLast));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userMax", System.Xml.XmlConvert.ToString(this.userMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userMin", System.Xml.XmlConvert.ToString(this.userMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userSpct", System.Xml.XmlConvert.ToString(this.userSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userThr", this.userThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userTr", System.Xml.XmlConvert.ToString(this.userTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userTrBase", System.Xml.XmlConvert.ToString(this.userTrBase));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("userTtl", System.Xml.XmlConvert.ToString(this.userTtl));
			// Children receive the same option, so a Dirty pass filters each child by its own
			// state.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It reads the
		/// attributes first and then any nested child elements.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// This must be captured before the attribute loop. Once the reader moves onto an
			// attribute node, IsEmptyElement no longer describes the element.
			var empty = r.IsEmptyElement;
			// The handle is stored before any parsing, and the same handle is passed down to every
			// child created below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A parse failure on one attribute is caught per attribute, so the loop continues.
				// The field for that attribute keeps its earlier value, and the raw text is saved
				// instead.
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
					case "idleAvg":
						this.idleAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleLast":
						this.idleLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleMax":
						this.idleMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleMin":
						this.idleMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleSpct":
						this.idleSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "idleThr":
						this.idleThr = r.Value;
						break;
					case "idleTr":
						this.idleTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleTrBase":
						this.idleTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "idleTtl":
						this.idleTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelAvg":
						this.kernelAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelLast":
						this.kernelLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelMax":
						this.kernelMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelMin":
						this.kernelMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelSpct":
						this.kernelSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "kernelThr":
						this.kernelThr = r.Value;
						break;
					case "kernelTr":
						this.kernelTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelTrBase":
						this.kernelTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "kernelTtl":
						this.kernelTtl = System.Xml.XmlConvert.ToDouble(r.Value);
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
						// The derivation uses this.dn as already loaded, so it only happens when
						// the dn attribute came earlier in the element than rn. Otherwise the
						// empty rn value is stored as given.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "userAvg":
						this.userAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userLast":
						this.userLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userMax":
						this.userMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userMin":
						this.userMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userSpct":
						this.userSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "userThr":
						this.userThr = r.Value;
						break;
					case "userTr":
						this.userTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userTrBase":
						this.userTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "userTtl":
						this.userTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					default:
						// Unrecognised attributes are kept under their name with the first letter
						// upper-cased, for example "fooBar" becomes "FooBar". If Add throws, for
						// instance on a repeated name, the catch below overwrites the entry by key
						// instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
				}
				}
				catch
				{
					// Stores by key rather than Add, so this path tolerates an entry already
					// present under the same name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag to consume. The method returns with
			// the reader still on the last attribute.
			if (empty)
			{
				return;
			}
			// The first EndElement reached is taken as this element's own end tag. That relies on
			// each child's LoadFromXml consuming through its own end tag, as this method does.
			// Text, whitespace and comment nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name picks the type to create. The child is added to the list before
				// it loads, so it stays in the list even if its own loading throws.
				AciBase aciBaseChild = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciBaseChild);
				aciBaseChild.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the same fixed parent path for every instance and does not use dn or rn.
		/// string.Format with no arguments just returns the literal, since it contains no braces.
		/// </summary>
		public string MakePDn()
		{
            return string.Format("sys/procsys");
		}

	}
}
