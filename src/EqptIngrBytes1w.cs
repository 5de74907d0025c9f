using System;
using System.Xml;
using System.Collections.Generic;


namespace Calranex.Aci
{
	/// <summary>
	/// This object represents ingress port weekly history bytes data for an aggregated interface.
	/// </summary>
	public class EqptIngrBytes1w : ManagedObject
	{
		/// <summary>
		/// Creates a detached object. All numeric fields are 0 and all strings are null until
		/// LoadFromXml fills them.
		/// </summary>
		public EqptIngrBytes1w() 
		{
		}
		
		/// <summary>
		/// Builds a child attached to pMo. The parent link is set first, then the object registers
		/// itself in pMo's collection, so the parent sees a child that already knows its parent.
		/// </summary>
		public EqptIngrBytes1w(ManagedObject pMo)
		{
			// This must come before AddManagedObject, in case the parent looks at the child's
			// parent while adding it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Marks every tracked field as changed at once, so a later write with the Dirty option is
		/// not skipped by IsDirty.
		/// </summary>
		public override void MarkDirty()
		{
			
			// FLD_MASK0 is 0xf, which sets the four low bits of the mask. Any existing bits are
			// replaced, not combined with.
			dirtyMask0 = FLD_MASK0;
		}
		
		#region Properties
		/// <summary>
		/// Read-only from outside. childAction is only set from XML by LoadFromXml and is written
		/// back unchanged.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		} 
		

		/// <summary>
		/// This is count for the monitor data, specifically, how many times the health score was monitored for this object.
		/// </summary>
		public ushort Cnt {
			// This comes straight from the loaded XML. An out-of-range value leaves it at its
			// previous value and puts the text in xtraProperty instead.
			get {
				return cnt;
			}
		} 
		

		/// <summary>
		/// This is the 15 minute rolling average for this property, calculated every minute.
		/// </summary>
		public ulong FloodAvg {
			get {
				return floodAvg;
			}
		} 
		

		/// <summary>
		/// This is the baseline information for the property. The baseline is established for 3 days, during which time it is considered a 'learning' time–the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong FloodBase {
			get {
				return floodBase;
			}
		} 
		

		/// <summary>
		/// This is the 24-hour cumulative value for the property.
		/// </summary>
		public ulong FloodCum {
			get {
				return floodCum;
			}
		} 
		

		/// <summary>
		/// The is the most current reading for this property.
		/// </summary>
		public ulong FloodLast {
			get {
				return floodLast;
			}
		} 
		

		/// <summary>
		/// This is the maximum reading for the property over the 24-hour period.
		/// </summary>
		public ulong FloodMax {
			get {
				return floodMax;
			}
		} 
		

		/// <summary>
		/// This is the minimum reading for the property over the 24-hour period.
		/// </summary>
		public ulong FloodMin {
			get {
				return floodMin;
			}
		} 
		

		/// <summary>
		/// This is the periodic information for the property.
		/// </summary>
		public ulong FloodPer {
			get {
				return floodPer;
			}
		} 
		

		/// <summary>
		/// The is the current rate (packets per second) for this property.
		/// </summary>
		public double FloodRate {
			// The rates are doubles and may hold infinity or NaN if the controller sent "INF" or
			// "NaN".
			get {
				return floodRate;
			}
		} 
		

		/// <summary>
		/// This is the percentage of the 15 minute averaging window, covered by the latest measured data, since the last window ended. For example; after 10.5 minutes, the percentage is 0.7 * 100 = 70; after 5 minutes percentage is 0.3 * 100 = 30.
		/// </summary>
		public ushort FloodSpct {
			// This is a ushort. With the doc's example, 10.5 minutes of a 15 minute window gives
			// 10.5 / 15 = 0.7, which is 70.
			get {
				return floodSpct;
			}
		} 
		

		/// <summary>
		/// This is the threshold information for the object's property. These thresholds, if set, are user configurable for 8 specific severities. Otherwise they are system set at default severities.
		/// </summary>
		public string FloodThr {
			// Null until loaded. After a round trip through WriteXml it becomes an empty string.
			get {
				return floodThr;
			}
		} 
		

		/// <summary>
		/// This is the severity assigned to the statistical property, based on a set of static thresholds (defined in source/data model).
		/// </summary>
		public long FloodTr {
			// A signed long, unlike the ulong counters beside it. Negative values load normally.
			get {
				return floodTr;
			}
		} 
		

		/// <summary>
		/// This is the baseline information for the property trend threshold. The baseline is established for 3 days, during which time it is considered a 'learning' time – the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong FloodTrBase {
			get {
				return floodTrBase;
			}
		} 
		

		/// <summary>
		/// The Last Collection Offset represents the time difference between the actual and ideal statistics collection time.
		/// </summary>
		public uint LastCollOffset {
			// An unsigned 32-bit value. A negative offset in the XML cannot be held and goes to
			// xtraProperty.
			get {
				return lastCollOffset;
			}
		} 
		

		#region Property Meta
		/// <summary>
		/// The range string "0-4294967295" is the same on every property meta here, even where the
		/// field is a ushort or a double. For cnt, values above 65535 are valid by the meta but
		/// cannot be held by the field.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		/// <summary>
		/// dn and rn are limited to 0 to 256 characters. These are the only metas with length
		/// bounds. Their fields come from the base class, not this file.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		/// <summary>
		/// A threshold value is a comma-separated list of these tokens, with up to 57 followed by a
		/// comma and one more at the end. That allows at most 58 tokens, and the empty string also
		/// matches.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The createdOrmodified timestamp of a given managed object.
		/// </summary>
		public string ModTs {
			// Plain text in the ModTsMeta format or one of its constants. It is not a parsed time.
			get {
				return modTs;
			}
		} 
		

		#region Property Meta
		/// <summary>
		/// A timestamp is four digits for the year, then month 01 to 12, day 00 to 31, and hour,
		/// minute and second. Milliseconds with exactly three digits and a "+hh:mm" offset are both
		/// optional. Because the offset pattern has only "+", negative offsets do not match. The
		/// constants "never" and "defaultValue" are also accepted.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 15 minute rolling average for this property, calculated every minute.
		/// </summary>
		public ulong MulticastAvg {
			get {
				return multicastAvg;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property. The baseline is established for 3 days, during which time it is considered a 'learning' time–the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong MulticastBase {
			get {
				return multicastBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 24-hour cumulative value for the property.
		/// </summary>
		public ulong MulticastCum {
			get {
				return multicastCum;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the most current reading for this property.
		/// </summary>
		public ulong MulticastLast {
			get {
				return multicastLast;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the maximum reading for the property over the 24-hour period.
		/// </summary>
		public ulong MulticastMax {
			get {
				return multicastMax;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the minimum reading for the property over the 24-hour period.
		/// </summary>
		public ulong MulticastMin {
			get {
				return multicastMin;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the periodic information for the property.
		/// </summary>
		public ulong MulticastPer {
			get {
				return multicastPer;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the current rate (packets per second) for this property.
		/// </summary>
		public double MulticastRate {
			get {
				return multicastRate;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 15 minute rolling average for this property, calculated every minute.
		/// </summary>
		public double MulticastRateAvg {
			get {
				return multicastRateAvg;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the most current reading for this property.
		/// </summary>
		public double MulticastRateLast {
			get {
				return multicastRateLast;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the maximum reading for the property over the 24-hour period.
		/// </summary>
		public double MulticastRateMax {
			get {
				return multicastRateMax;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the minimum reading for the property over the 24-hour period.
		/// </summary>
		public double MulticastRateMin {
			get {
				return multicastRateMin;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the percentage of the 15 minute averaging window, covered by the latest measured data, since the last window ended. For example; after 10.5 minutes, the percentage is 0.7 * 100 = 70; after 5 minutes percentage is 0.3 * 100 = 30.
		/// </summary>
		public ushort MulticastRateSpct {
			get {
				return multicastRateSpct;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the threshold information for the object's property. These thresholds, if set, are user configurable for 8 specific severities. Otherwise they are system set at default severities.
		/// </summary>
		public string MulticastRateThr {
			get {
				return multicastRateThr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the severity assigned to the statistical property, based on a set of static thresholds (defined in source/data model).
		/// </summary>
		public double MulticastRateTr {
			// A double, while MulticastTr is a long. The two differ in type even though they share
			// a description.
			get {
				return multicastRateTr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property trend threshold. The baseline is established for 3 days, during which time it is considered a 'learning' time – the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public double MulticastRateTrBase {
			get {
				return multicastRateTrBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 24-hour cumulative value for the property.
		/// </summary>
		public double MulticastRateTtl {
			get {
				return multicastRateTtl;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the percentage of the 15 minute averaging window, covered by the latest measured data, since the last window ended. For example; after 10.5 minutes, the percentage is 0.7 * 100 = 70; after 5 minutes percentage is 0.3 * 100 = 30.
		/// </summary>
		public ushort MulticastSpct {
			get {
				return multicastSpct;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the threshold information for the object's property. These thresholds, if set, are user configurable for 8 specific severities. Otherwise they are system set at default severities.
		/// </summary>
		public string MulticastThr {
			get {
				return multicastThr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the severity assigned to the statistical property, based on a set of static thresholds (defined in source/data model).
		/// </summary>
		public long MulticastTr {
			get {
				return multicastTr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property trend threshold. The baseline is established for 3 days, during which time it is considered a 'learning' time – the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong MulticastTrBase {
			get {
				return multicastTrBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The end time of the historical reporting interval.
		/// </summary>
		public string RepIntvEnd {
			// Kept as text. The order relative to RepIntvStart is not enforced by this class.
			get {
				return repIntvEnd;
			}
		} 
		

		#region Property Meta
		/// <summary>
		/// Uses the same timestamp pattern as modTs but with no named constants, so "never" is not
		/// an allowed interval end.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The start time of the historical reporting interval.
		/// </summary>
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		} 
		

		#region Property Meta
		/// <summary>
		/// Same rule as the interval end. The start value is also kept as text and is not compared
		/// with the end.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#region Property Meta
		/// <summary>
		/// status is a comma list of at most three of created, modified and deleted. Repeats are
		/// not excluded by the pattern, so "created,created" matches. It is the only ReadWrite
		/// property here.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 15 minute rolling average for this property, calculated every minute.
		/// </summary>
		public ulong UnicastAvg {
			get {
				return unicastAvg;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property. The baseline is established for 3 days, during which time it is considered a 'learning' time–the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong UnicastBase {
			get {
				return unicastBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 24-hour cumulative value for the property.
		/// </summary>
		public ulong UnicastCum {
			get {
				return unicastCum;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the most current reading for this property.
		/// </summary>
		public ulong UnicastLast {
			get {
				return unicastLast;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the maximum reading for the property over the 24-hour period.
		/// </summary>
		public ulong UnicastMax {
			get {
				return unicastMax;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the minimum reading for the property over the 24-hour period.
		/// </summary>
		public ulong UnicastMin {
			get {
				return unicastMin;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the periodic information for the property.
		/// </summary>
		public ulong UnicastPer {
			get {
				return unicastPer;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the current rate (packets per second) for this property.
		/// </summary>
		public double UnicastRate {
			get {
				return unicastRate;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 15 minute rolling average for this property, calculated every minute.
		/// </summary>
		public double UnicastRateAvg {
			get {
				return unicastRateAvg;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// The is the most current reading for this property.
		/// </summary>
		public double UnicastRateLast {
			get {
				return unicastRateLast;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the maximum reading for the property over the 24-hour period.
		/// </summary>
		public double UnicastRateMax {
			get {
				return unicastRateMax;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the minimum reading for the property over the 24-hour period.
		/// </summary>
		public double UnicastRateMin {
			get {
				return unicastRateMin;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the percentage of the 15 minute averaging window, covered by the latest measured data, since the last window ended. For example; after 10.5 minutes, the percentage is 0.7 * 100 = 70; after 5 minutes percentage is 0.3 * 100 = 30.
		/// </summary>
		public ushort UnicastRateSpct {
			get {
				return unicastRateSpct;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the threshold information for the object's property. These thresholds, if set, are user configurable for 8 specific severities. Otherwise they are system set at default severities.
		/// </summary>
		public string UnicastRateThr {
			get {
				return unicastRateThr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the severity assigned to the statistical property, based on a set of static thresholds (defined in source/data model).
		/// </summary>
		public double UnicastRateTr {
			get {
				return unicastRateTr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property trend threshold. The baseline is established for 3 days, during which time it is considered a 'learning' time – the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public double UnicastRateTrBase {
			get {
				return unicastRateTrBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the 24-hour cumulative value for the property.
		/// </summary>
		public double UnicastRateTtl {
			get {
				return unicastRateTtl;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the percentage of the 15 minute averaging window, covered by the latest measured data, since the last window ended. For example; after 10.5 minutes, the percentage is 0.7 * 100 = 70; after 5 minutes percentage is 0.3 * 100 = 30.
		/// </summary>
		public ushort UnicastSpct {
			get {
				return unicastSpct;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the threshold information for the object's property. These thresholds, if set, are user configurable for 8 specific severities. Otherwise they are system set at default severities.
		/// </summary>
		public string UnicastThr {
			get {
				return unicastThr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the severity assigned to the statistical property, based on a set of static thresholds (defined in source/data model).
		/// </summary>
		public long UnicastTr {
			get {
				return unicastTr;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		/// <summary>
		/// This is the baseline information for the property trend threshold. The baseline is established for 3 days, during which time it is considered a 'learning' time – the baseline for this property is learned, but the behaviors are not calculated.
		/// </summary>
		public ulong UnicastTrBase {
			get {
				return unicastTrBase;
			}
		} 
		

		#region Property Meta
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		

		#endregion

		#region Meta
		/// <summary>
		/// Meta binds the class name, XML name and class-id string to this type. The property array
		/// must list every PropertyMeta the class defines, in the order given here. OutputOnly
		/// access and the "admin" privilege apply to the object as a whole.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytes1w", "eqptIngrBytes1w", "CDeqptIngrBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,DnMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastRateAvgMeta,MulticastRateLastMeta,MulticastRateMaxMeta,MulticastRateMinMeta,MulticastRateSpctMeta,MulticastRateThrMeta,MulticastRateTrMeta,MulticastRateTrBaseMeta,MulticastRateTtlMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastRateAvgMeta,UnicastRateLastMeta,UnicastRateMaxMeta,UnicastRateMinMeta,UnicastRateSpctMeta,UnicastRateThrMeta,UnicastRateTrMeta,UnicastRateTrBaseMeta,UnicastRateTtlMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta}
		);
        #endregion

        #region Dictionary variable
        /// <summary>
        /// This matches the privilege given to Meta. If one of the two changes, change the other as
        /// well.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        #endregion

        #region ChildFactory Method

        
	/// <summary>
	/// The child is stored as AciBase, so any ManagedObject that is not an AciBase throws
	/// InvalidCastException at this cast. Nothing is added in that case.
	/// </summary>
	public void AddChild(ManagedObject mo)
        {
            // Duplicates are not checked. Adding the same object twice stores it twice, and both
            // copies are written by childWriteXml.
            child.Add((AciBase)mo);
        }

 	#endregion /* End of ChildFactory Method */

        #region Fields
        /// <summary>
        /// Every bit that MarkDirty can set in dirtyMask0 lies within this mask.
        /// </summary>
        const uint FLD_MASK0 = 0xf;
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
        private double multicastRateAvg;
        private double multicastRateLast;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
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
        private double unicastRateAvg;
        private double unicastRateLast;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private double unicastRateTrBase;
        private double unicastRateTtl;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        #endregion
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // This overload fixes the element name to "eqptIngrBytes1w", the XML name given in
            // Meta.
            WriteXml(w, "eqptIngrBytes1w", option);
        }
        
        /// <summary>
        /// The option decides both whether the element appears at all and whether attributes are
        /// written. Both checks are below.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // With the Dirty option, an object that is not dirty writes nothing, not even its
            // start and end tags, so its children are skipped as well. Any other option always
            // produces the element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
            // The element name comes from the caller. The one-argument overload passes
            // "eqptIngrBytes1w", which matches the XML name in Meta.
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. For every other
            // option only the element and its children are emitted, so a dirty write carries no
            // attribute values from this class.
            if (option == WriteXmlOption.All)
            {
            		// With XmlWriter, a null value is written as an empty attribute. An unset
            		// childAction therefore appears as childAction="" rather than being left out.
            		w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
            		// Numbers go through XmlConvert, so output uses the invariant culture and
            		// reads back with the XmlConvert calls in LoadFromXml.
            		w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodAvg", XmlConvert.ToString((floodAvg)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodBase", XmlConvert.ToString((floodBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodCum", XmlConvert.ToString((floodCum)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodLast", XmlConvert.ToString((floodLast)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodMax", XmlConvert.ToString((floodMax)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodMin", XmlConvert.ToString((floodMin)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodPer", XmlConvert.ToString((floodPer)));
            }
            if (option == WriteXmlOption.All)
            {
            		// XmlConvert writes doubles in round-trip form, with infinity and NaN as
            		// "INF", "-INF" and "NaN". LoadFromXml accepts these forms back.
            		w.WriteAttributeString("floodRate", XmlConvert.ToString((floodRate)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodSpct", XmlConvert.ToString((floodSpct)));
            }
            if (option == WriteXmlOption.All)
            {
            		// Threshold strings are written unchanged. A null field gives an empty
            		// attribute, which the FloodThrMeta pattern also matches because both of its
            		// parts may be absent.
            		w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodTr", XmlConvert.ToString((floodTr)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("floodTrBase", XmlConvert.ToString((floodTrBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
            }
            if (option == WriteXmlOption.All)
            {
            		// modTs is written exactly as loaded, including the constants "never" or
            		// "defaultValue".
            		w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastAvg", XmlConvert.ToString((multicastAvg)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastBase", XmlConvert.ToString((multicastBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastCum", XmlConvert.ToString((multicastCum)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastLast", XmlConvert.ToString((multicastLast)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastMax", XmlConvert.ToString((multicastMax)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastMin", XmlConvert.ToString((multicastMin)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastPer", XmlConvert.ToString((multicastPer)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRate", XmlConvert.ToString((multicastRate)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((multicastRateAvg)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateLast", XmlConvert.ToString((multicastRateLast)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((multicastRateMax)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((multicastRateMin)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((multicastRateSpct)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateThr", multicastRateThr);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((multicastRateTr)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString((multicastRateTrBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString((multicastRateTtl)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastSpct", XmlConvert.ToString((multicastSpct)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastTr", XmlConvert.ToString((multicastTr)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((multicastTrBase)));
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
            		// The same fallback as on load applies here. With an empty rn and dn "a/b/c",
            		// the attribute is written as rn="c", while the rn field itself is left
            		// unchanged.
            		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            } 
            if (option == WriteXmlOption.All)
            {
            		// status is the one writable property. It is written with the rest and carries
            		// any value, or none, that was set on this object.
            		w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastAvg", XmlConvert.ToString((unicastAvg)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastBase", XmlConvert.ToString((unicastBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastCum", XmlConvert.ToString((unicastCum)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastLast", XmlConvert.ToString((unicastLast)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastMax", XmlConvert.ToString((unicastMax)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastMin", XmlConvert.ToString((unicastMin)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastPer", XmlConvert.ToString((unicastPer)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRate", XmlConvert.ToString((unicastRate)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((unicastRateAvg)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateLast", XmlConvert.ToString((unicastRateLast)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((unicastRateMax)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((unicastRateMin)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((unicastRateSpct)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateThr", unicastRateThr);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((unicastRateTr)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString((unicastRateTrBase)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString((unicastRateTtl)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastSpct", XmlConvert.ToString((unicastSpct)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastTr", XmlConvert.ToString((unicastTr)));
            }
            if (option == WriteXmlOption.All)
            {
            		w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((unicastTrBase)));
            }
            // Children are written after all attributes, because XmlWriter does not allow
            // attributes once child content has started. The same option is passed on so they
            // follow the same dirty rule.
            childWriteXml(w, option);
            // Closing here keeps the output balanced with the start element. It must stay after
            // childWriteXml so the children nest inside this element.
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Take IsEmptyElement before the attribute loop. Once MoveToNextAttribute has run, the
            // reader sits on an attribute node, and there IsEmptyElement reports false. A
            // self-closing element read late would then fall into the child loop and consume the
            // sibling nodes that follow it.
            var mE = r.IsEmptyElement;
            // The handle is set before anything is parsed. Every child built below gets the same
            // handle passed on, so the whole loaded subtree shares it.
            SetHandle(Acihandle);
            // Attributes are handled in whatever order the document has them. Nothing here depends
            // on that order except the rn fallback further down, which reads dn.
            while (r.MoveToNextAttribute()) {
            	// Each attribute is converted on its own. A bad value costs only that attribute,
            	// and the rest of the element still loads.
            	try {
            		switch(r.Name) {
            		case "childAction":
            			this.childAction = r.Value.ToString();
            		break;
            		case "cnt":
            			// cnt is a ushort, but its meta range reaches 4294967295. A value such as
            			// "70000" makes XmlConvert.ToUInt16 throw OverflowException. The catch
            			// below then keeps the raw text in xtraProperty, and cnt keeps its earlier
            			// value (0 on a new object).
            			this.cnt = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "dn":
            			this.dn = r.Value.ToString();
            		break;
            		case "floodAvg":
            			// XmlConvert.ToUInt64 rejects negative or non-numeric text by throwing.
            			// The raw value then goes to xtraProperty through the catch, and the field
            			// stays unchanged.
            			this.floodAvg = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodBase":
            			this.floodBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodCum":
            			this.floodCum = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodLast":
            			this.floodLast = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodMax":
            			this.floodMax = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodMin":
            			this.floodMin = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodPer":
            			this.floodPer = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "floodRate":
            			this.floodRate = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "floodSpct":
            			// The Spct fields are ushort. Any value above 65535 is treated like other
            			// unparsable input and goes to xtraProperty.
            			this.floodSpct = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "floodThr":
            			// The threshold strings are stored as received. The pattern in
            			// FloodThrMeta is not checked here.
            			this.floodThr = r.Value.ToString();
            		break;
            		case "floodTr":
            			this.floodTr = XmlConvert.ToInt64((r.Value));  
            		break;
            		case "floodTrBase":
            			this.floodTrBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "lastCollOffset":
            			// lastCollOffset is a uint. A negative offset or one above 4294967295
            			// throws and is kept only in xtraProperty.
            			this.lastCollOffset = XmlConvert.ToUInt32((r.Value));  
            		break;
            		case "modTs":
            			// modTs is kept as text, not parsed to a DateTime. The constants "never"
            			// and "defaultValue" allowed by ModTsMeta therefore load without error.
            			this.modTs = r.Value.ToString();
            		break;
            		case "multicastAvg":
            			this.multicastAvg = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastBase":
            			this.multicastBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastCum":
            			this.multicastCum = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastLast":
            			this.multicastLast = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastMax":
            			this.multicastMax = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastMin":
            			this.multicastMin = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastPer":
            			this.multicastPer = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "multicastRate":
            			this.multicastRate = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateAvg":
            			this.multicastRateAvg = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateLast":
            			this.multicastRateLast = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateMax":
            			this.multicastRateMax = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateMin":
            			this.multicastRateMin = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateSpct":
            			this.multicastRateSpct = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "multicastRateThr":
            			this.multicastRateThr = r.Value.ToString();
            		break;
            		case "multicastRateTr":
            			// Unlike multicastTr, multicastRateTr is parsed as a double. This matches
            			// the field type and must stay that way.
            			this.multicastRateTr = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateTrBase":
            			this.multicastRateTrBase = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastRateTtl":
            			this.multicastRateTtl = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "multicastSpct":
            			this.multicastSpct = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "multicastThr":
            			this.multicastThr = r.Value.ToString();
            		break;
            		case "multicastTr":
            			this.multicastTr = XmlConvert.ToInt64((r.Value));  
            		break;
            		case "multicastTrBase":
            			this.multicastTrBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "repIntvEnd":
            			// The interval bounds stay strings. Their timestamp pattern in
            			// RepIntvEndMeta and RepIntvStartMeta is not applied on load.
            			this.repIntvEnd = r.Value.ToString();
            		break;
            		case "repIntvStart":
            			this.repIntvStart = r.Value.ToString();
            		break;
            		case "rn":
            			// An empty rn is rebuilt from dn by dropping everything up to the last
            			// slash, so dn "a/b/c" gives rn "c". This only works if dn has already
            			// been read, which means dn must come before rn among the element's
            			// attributes. Otherwise rn stays empty.
            			this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            		break;
            		case "status":
            			// status is assigned as received. StatusMeta marks it ReadWrite, and it is
            			// the only such property on this class.
            			this.status = r.Value.ToString();
            		break;
            		case "unicastAvg":
            			this.unicastAvg = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastBase":
            			this.unicastBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastCum":
            			this.unicastCum = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastLast":
            			this.unicastLast = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastMax":
            			this.unicastMax = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastMin":
            			this.unicastMin = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastPer":
            			this.unicastPer = XmlConvert.ToUInt64((r.Value));  
            		break;
            		case "unicastRate":
            			this.unicastRate = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateAvg":
            			this.unicastRateAvg = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateLast":
            			this.unicastRateLast = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateMax":
            			this.unicastRateMax = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateMin":
            			this.unicastRateMin = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateSpct":
            			this.unicastRateSpct = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "unicastRateThr":
            			this.unicastRateThr = r.Value.ToString();
            		break;
            		case "unicastRateTr":
            			// unicastRateTr is a double, unlike unicastTr. The two must not share a
            			// converter.
            			this.unicastRateTr = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateTrBase":
            			this.unicastRateTrBase = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastRateTtl":
            			this.unicastRateTtl = XmlConvert.ToDouble((r.Value));  
            		break;
            		case "unicastSpct":
            			this.unicastSpct = XmlConvert.ToUInt16((r.Value));  
            		break;
            		case "unicastThr":
            			this.unicastThr = r.Value.ToString();
            		break;
            		case "unicastTr":
            			this.unicastTr = XmlConvert.ToInt64((r.Value));  
            		break;
            		case "unicastTrBase":
            			this.unicastTrBase = XmlConvert.ToUInt64((r.Value));  
            		break;
            		// Any attribute this class does not model is kept rather than dropped. Its
            		// name is stored with the first character upper-cased, so "fooBar" is stored
            		// as "FooBar".
            		default: 
						// Unknown names and failed conversions end up in the same xtraProperty
						// store. A caller cannot tell from the key alone which of the two
						// happened.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);            		
            		break;
            		}
            	}
            	catch (Exception)
            	{
	            		// The typed field keeps whatever value it had before.
	            		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;            		
            	}
            }
			
            // A self-closing element has no content to read. Returning here leaves the reader on
            // its last attribute, and no children are read.
            if (mE)
            	return;
            // From here the reader walks the element's content until the matching end tag.
            while (r.Read())
            {
            	// The first EndElement reached at this level ends the loop. Each child's
            	// LoadFromXml consumes its own subtree, including its own end tag, before control
            	// comes back here.
            	if (r.NodeType == XmlNodeType.EndElement)
            		break;
            	// Text, whitespace and comments between children are skipped. Only elements create
            	// objects.
            	if (r.NodeType != XmlNodeType.Element)
            		continue;
            		// The child's concrete type is chosen from the element name through
            		// ClassFactory. The result is cast to AciBase, so the factory must return a
            		// type derived from it.
            		AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
            		// The child is added to the list before its own load runs. It is therefore
            		// already in the list while its attributes and grandchildren are still being
            		// read.
            		this.child.Add(child);
            		// The same handle is passed down, so grandchildren share it too.
            		child.LoadFromXml(r, Acihandle);
            }
           
        }
        
	/// <summary>
	/// This always returns the literal text "None", whatever the object's dn or parent is.
	/// </summary>
	public string MakePDn() 
	{
		return String.Format("None");
	}
}
}
