using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{

	public class IsisFtagTreeStats1h : ManagedObject
	{
		static public string[] AccessPrivilege = {
 "access-protocol-l3",
"admin",
"fabric-protocol-l3",
"tenant-ext-protocol-l3",
"tenant-protocol-l3",

		};
		#region Property Declaration
		public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta ("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta ("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta ("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta ("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta ("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta ("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta ("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta ("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta ("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta ("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta ("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta ("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta ("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta ("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta ("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta ("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta ("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta ("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta ("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta ("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta ("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta ("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta ("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta ("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta ("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta ("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta ("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta ("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta ("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta ("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta ("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta ("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta ("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta ("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta ("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta ("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta ("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta ("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta ("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta ("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta ("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta ("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta ("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta ("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta ("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta ("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta ("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta ("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue","never"}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)null, (uint?)null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[]{}, new string[]{"0-4294967295",});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)null, (uint?)null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});

		public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStats1h", "isisFtagTreeStats1h", "CDisisFtagTreeStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{},new string[]{ 
"access-protocol-l3",
"admin",
"fabric-protocol-l3",
"tenant-ext-protocol-l3",
"tenant-protocol-l3",
},new AciPropertyMeta[]{
 AvgAvgPenaltyAvgMeta,
AvgAvgPenaltyBaseMeta,
AvgAvgPenaltyCumMeta,
AvgAvgPenaltyLastMeta,
AvgAvgPenaltyMaxMeta,
AvgAvgPenaltyMinMeta,
AvgAvgPenaltyPerMeta,
AvgAvgPenaltyRateMeta,
AvgAvgPenaltySpctMeta,
AvgAvgPenaltyThrMeta,
AvgAvgPenaltyTrMeta,
AvgAvgPenaltyTrBaseMeta,
AvgMaxPenaltyAvgMeta,
AvgMaxPenaltyBaseMeta,
AvgMaxPenaltyCumMeta,
AvgMaxPenaltyLastMeta,
AvgMaxPenaltyMaxMeta,
AvgMaxPenaltyMinMeta,
AvgMaxPenaltyPerMeta,
AvgMaxPenaltyRateMeta,
AvgMaxPenaltySpctMeta,
AvgMaxPenaltyThrMeta,
AvgMaxPenaltyTrMeta,
AvgMaxPenaltyTrBaseMeta,
CntMeta,
CurAvgPenaltyAvgMeta,
CurAvgPenaltyBaseMeta,
CurAvgPenaltyCumMeta,
CurAvgPenaltyLastMeta,
CurAvgPenaltyMaxMeta,
CurAvgPenaltyMinMeta,
CurAvgPenaltyPerMeta,
CurAvgPenaltyRateMeta,
CurAvgPenaltySpctMeta,
CurAvgPenaltyThrMeta,
CurAvgPenaltyTrMeta,
CurAvgPenaltyTrBaseMeta,
CurMaxPenaltyAvgMeta,
CurMaxPenaltyBaseMeta,
CurMaxPenaltyCumMeta,
CurMaxPenaltyLastMeta,
CurMaxPenaltyMaxMeta,
CurMaxPenaltyMinMeta,
CurMaxPenaltyPerMeta,
CurMaxPenaltyRateMeta,
CurMaxPenaltySpctMeta,
CurMaxPenaltyThrMeta,
CurMaxPenaltyTrMeta,
CurMaxPenaltyTrBaseMeta,
DnMeta,
LastCollOffsetMeta,
ModTsMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
StatusMeta,
			});
		#endregion

		#region Constructors
		public IsisFtagTreeStats1h()
		{
		}

		public IsisFtagTreeStats1h(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		public override void MarkDirty ()
		{
			dirtyMask0 = FLD_MASK0;
		}

		private uint avgAvgPenaltyAvg;
		public uint AvgAvgPenaltyAvg
		{
			get
			{
				return this.avgAvgPenaltyAvg;
			}
		}
		private uint avgAvgPenaltyBase;
		public uint AvgAvgPenaltyBase
		{
			get
			{
				return this.avgAvgPenaltyBase;
			}
		}
		private uint avgAvgPenaltyCum;
		public uint AvgAvgPenaltyCum
		{
			get
			{
				return this.avgAvgPenaltyCum;
			}
		}
		private uint avgAvgPenaltyLast;
		public uint AvgAvgPenaltyLast
		{
			get
			{
				return this.avgAvgPenaltyLast;
			}
		}
		private uint avgAvgPenaltyMax;
		public uint AvgAvgPenaltyMax
		{
			get
			{
				return this.avgAvgPenaltyMax;
			}
		}
		private uint avgAvgPenaltyMin;
		public uint AvgAvgPenaltyMin
		{
			get
			{
				return this.avgAvgPenaltyMin;
			}
		}
		private uint avgAvgPenaltyPer;
		public uint AvgAvgPenaltyPer
		{
			get
			{
				return this.avgAvgPenaltyPer;
			}
		}
		private double avgAvgPenaltyRate;
		public double AvgAvgPenaltyRate
		{
			get
			{
				return this.avgAvgPenaltyRate;
			}
		}
		private ushort avgAvgPenaltySpct;
		public ushort AvgAvgPenaltySpct
		{
			get
			{
				return this.avgAvgPenaltySpct;
			}
		}
		private string avgAvgPenaltyThr;
		public string AvgAvgPenaltyThr
		{
			get
			{
				return this.avgAvgPenaltyThr;
			}
		}
		private int avgAvgPenaltyTr;
		public int AvgAvgPenaltyTr
		{
			get
			{
				return this.avgAvgPenaltyTr;
			}
		}
		private uint avgAvgPenaltyTrBase;
		public uint AvgAvgPenaltyTrBase
		{
			get
			{
				return this.avgAvgPenaltyTrBase;
			}
		}
		private uint avgMaxPenaltyAvg;
		public uint AvgMaxPenaltyAvg
		{
			get
			{
				return this.avgMaxPenaltyAvg;
			}
		}
		private uint avgMaxPenaltyBase;
		public uint AvgMaxPenaltyBase
		{
			get
			{
				return this.avgMaxPenaltyBase;
			}
		}
		private uint avgMaxPenaltyCum;
		public uint AvgMaxPenaltyCum
		{
			get
			{
				return this.avgMaxPenaltyCum;
			}
		}
		private uint avgMaxPenaltyLast;
		public uint AvgMaxPenaltyLast
		{
			get
			{
				return this.avgMaxPenaltyLast;
			}
		}
		private uint avgMaxPenaltyMax;
		public uint AvgMaxPenaltyMax
		{
			get
			{
				return this.avgMaxPenaltyMax;
			}
		}
		private uint avgMaxPenaltyMin;
		public uint AvgMaxPenaltyMin
		{
			get
			{
				return this.avgMaxPenaltyMin;
			}
		}
		private uint avgMaxPenaltyPer;
		public uint AvgMaxPenaltyPer
		{
			get
			{
				return this.avgMaxPenaltyPer;
			}
		}
		private double avgMaxPenaltyRate;
		public double AvgMaxPenaltyRate
		{
			get
			{
				return this.avgMaxPenaltyRate;
			}
		}
		private ushort avgMaxPenaltySpct;
		public ushort AvgMaxPenaltySpct
		{
			get
			{
				return this.avgMaxPenaltySpct;
			}
		}
		private string avgMaxPenaltyThr;
		public string AvgMaxPenaltyThr
		{
			get
			{
				return this.avgMaxPenaltyThr;
			}
		}
		private int avgMaxPenaltyTr;
		public int AvgMaxPenaltyTr
		{
			get
			{
				return this.avgMaxPenaltyTr;
			}
		}
		private uint avgMaxPenaltyTrBase;
		public uint AvgMaxPenaltyTrBase
		{
			get
			{
				return this.avgMaxPenaltyTrBase;
			}
		}
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		private ushort cnt;
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
		private uint curAvgPenaltyAvg;
		public uint CurAvgPenaltyAvg
		{
			get
			{
				return this.curAvgPenaltyAvg;
			}
		}
		private uint curAvgPenaltyBase;
		public uint CurAvgPenaltyBase
		{
			get
			{
				return this.curAvgPenaltyBase;
			}
		}
		private uint curAvgPenaltyCum;
		public uint CurAvgPenaltyCum
		{
			get
			{
				return this.curAvgPenaltyCum;
			}
		}
		private uint curAvgPenaltyLast;
		public uint CurAvgPenaltyLast
		{
			get
			{
				return this.curAvgPenaltyLast;
			}
		}
		private uint curAvgPenaltyMax;
		public uint CurAvgPenaltyMax
		{
			get
			{
				return this.curAvgPenaltyMax;
			}
		}
		private uint curAvgPenaltyMin;
		public uint CurAvgPenaltyMin
		{
			get
			{
				return this.curAvgPenaltyMin;
			}
		}
		private uint curAvgPenaltyPer;
		public uint CurAvgPenaltyPer
		{
			get
			{
				return this.curAvgPenaltyPer;
			}
		}
		private double curAvgPenaltyRate;
		public double CurAvgPenaltyRate
		{
			get
			{
				return this.curAvgPenaltyRate;
			}
		}
		private ushort curAvgPenaltySpct;
		public ushort CurAvgPenaltySpct
		{
			get
			{
				return this.curAvgPenaltySpct;
			}
		}
		private string curAvgPenaltyThr;
		public string CurAvgPenaltyThr
		{
			get
			{
				return this.curAvgPenaltyThr;
			}
		}
		private int curAvgPenaltyTr;
		public int CurAvgPenaltyTr
		{
			get
			{
				return this.curAvgPenaltyTr;
			}
		}
		private uint curAvgPenaltyTrBase;
		public uint CurAvgPenaltyTrBase
		{
			get
			{
				return this.curAvgPenaltyTrBase;
			}
		}
		private ulong curMaxPenaltyAvg;
		public ulong CurMaxPenaltyAvg
		{
			get
			{
				return this.curMaxPenaltyAvg;
			}
		}
		private ulong curMaxPenaltyBase;
		public ulong CurMaxPenaltyBase
		{
			get
			{
				return this.curMaxPenaltyBase;
			}
		}
		private ulong curMaxPenaltyCum;
		public ulong CurMaxPenaltyCum
		{
			get
			{
				return this.curMaxPenaltyCum;
			}
		}
		private ulong curMaxPenaltyLast;
		public ulong CurMaxPenaltyLast
		{
			get
			{
				return this.curMaxPenaltyLast;
			}
		}
		private ulong curMaxPenaltyMax;
		public ulong CurMaxPenaltyMax
		{
			get
			{
				return this.curMaxPenaltyMax;
			}
		}
		private ulong curMaxPenaltyMin;
		public ulong CurMaxPenaltyMin
		{
			get
			{
				return this.curMaxPenaltyMin;
			}
		}
		private ulong curMaxPenaltyPer;
		public ulong CurMaxPenaltyPer
		{
			get
			{
				return this.curMaxPenaltyPer;
			}
		}
		private double curMaxPenaltyRate;
		public double CurMaxPenaltyRate
		{
			get
			{
				return this.curMaxPenaltyRate;
			}
		}
		private ushort curMaxPenaltySpct;
		public ushort CurMaxPenaltySpct
		{
			get
			{
				return this.curMaxPenaltySpct;
			}
		}
		private string curMaxPenaltyThr;
		public string CurMaxPenaltyThr
		{
			get
			{
				return this.curMaxPenaltyThr;
			}
		}
		private long curMaxPenaltyTr;
		public long CurMaxPenaltyTr
		{
			get
			{
				return this.curMaxPenaltyTr;
			}
		}
		private ulong curMaxPenaltyTrBase;
		public ulong CurMaxPenaltyTrBase
		{
			get
			{
				return this.curMaxPenaltyTrBase;
			}
		}
		private uint lastCollOffset;
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
		private string modTs;
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		private string repIntvEnd;
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}
		private string repIntvStart;
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}
		private const uint FLD_MASK0 = 15u;
		public void AddChild(ManagedObject mo)
		{
			{
				this.child.Add((AciBase)mo);
			}
		}

#if !NoWriteXml

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "isisFtagTreeStats1h", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyAvg)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyBase", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyCum)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyLast", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyLast)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyMax)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyMin)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyPer)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString((double)(this.avgAvgPenaltyRate)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString((ushort)(this.avgAvgPenaltySpct)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString((int)(this.avgAvgPenaltyTr)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgAvgPenaltyTrBase", System.Xml.XmlConvert.ToString((uint)(this.avgAvgPenaltyTrBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyAvg)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyBase", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyCum)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyLast", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyLast)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyMax)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyMin)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyPer)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString((double)(this.avgMaxPenaltyRate)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString((ushort)(this.avgMaxPenaltySpct)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString((int)(this.avgMaxPenaltyTr)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("avgMaxPenaltyTrBase", System.Xml.XmlConvert.ToString((uint)(this.avgMaxPenaltyTrBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)(this.cnt)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyAvg)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyBase", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyCum)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyLast", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyLast)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyMax)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyMin)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyPer)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString((double)(this.curAvgPenaltyRate)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString((ushort)(this.curAvgPenaltySpct)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString((int)(this.curAvgPenaltyTr)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curAvgPenaltyTrBase", System.Xml.XmlConvert.ToString((uint)(this.curAvgPenaltyTrBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyAvg)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyBase", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyCum)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyLast", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyLast)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyMax)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyMin)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyPer)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString((double)(this.curMaxPenaltyRate)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString((ushort)(this.curMaxPenaltySpct)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString((long)(this.curMaxPenaltyTr)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("curMaxPenaltyTrBase", System.Xml.XmlConvert.ToString((ulong)(this.curMaxPenaltyTrBase)));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)(this.lastCollOffset)));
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
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
#endif // NoWriteXml

#if !NoLoadXml
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
			 try
			 {
				switch (r.Name)
				{

					case "avgAvgPenaltyAvg":
						{
							avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyBase":
						{
							avgAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyCum":
						{
							avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyLast":
						{
							avgAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyMax":
						{
							avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyMin":
						{
							avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyPer":
						{
							avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyRate":
						{
							avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);

							break;
						}
					case "avgAvgPenaltySpct":
						{
							avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);

							break;
						}
					case "avgAvgPenaltyThr":
						{
							avgAvgPenaltyThr = r.Value;

							break;
						}
					case "avgAvgPenaltyTr":
						{
							avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);

							break;
						}
					case "avgAvgPenaltyTrBase":
						{
							avgAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyAvg":
						{
							avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyBase":
						{
							avgMaxPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyCum":
						{
							avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyLast":
						{
							avgMaxPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyMax":
						{
							avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyMin":
						{
							avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyPer":
						{
							avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyRate":
						{
							avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);

							break;
						}
					case "avgMaxPenaltySpct":
						{
							avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);

							break;
						}
					case "avgMaxPenaltyThr":
						{
							avgMaxPenaltyThr = r.Value;

							break;
						}
					case "avgMaxPenaltyTr":
						{
							avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);

							break;
						}
					case "avgMaxPenaltyTrBase":
						{
							avgMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "childAction":
						{
							childAction = r.Value;

							break;
						}
					case "cnt":
						{
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);

							break;
						}
					case "curAvgPenaltyAvg":
						{
							curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyBase":
						{
							curAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyCum":
						{
							curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyLast":
						{
							curAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyMax":
						{
							curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyMin":
						{
							curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyPer":
						{
							curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curAvgPenaltyRate":
						{
							curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);

							break;
						}
					case "curAvgPenaltySpct":
						{
							curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);

							break;
						}
					case "curAvgPenaltyThr":
						{
							curAvgPenaltyThr = r.Value;

							break;
						}
					case "curAvgPenaltyTr":
						{
							curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);

							break;
						}
					case "curAvgPenaltyTrBase":
						{
							curAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "curMaxPenaltyAvg":
						{
							curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyBase":
						{
							curMaxPenaltyBase = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyCum":
						{
							curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyLast":
						{
							curMaxPenaltyLast = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyMax":
						{
							curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyMin":
						{
							curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyPer":
						{
							curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "curMaxPenaltyRate":
						{
							curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);

							break;
						}
					case "curMaxPenaltySpct":
						{
							curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);

							break;
						}
					case "curMaxPenaltyThr":
						{
							curMaxPenaltyThr = r.Value;

							break;
						}
					case "curMaxPenaltyTr":
						{
							curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);

							break;
						}
					case "curMaxPenaltyTrBase":
						{
							curMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);

							break;
						}
					case "dn":
						{
							dn = r.Value;

							break;
						}
					case "lastCollOffset":
						{
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);

							break;
						}
					case "modTs":
						{
							modTs = r.Value;

							break;
						}
					case "repIntvEnd":
						{
							repIntvEnd = r.Value;

							break;
						}
					case "repIntvStart":
						{
							repIntvStart = r.Value;

							break;
						}
					case "rn":
						{
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))?System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;

							break;
						}
					case "status":
						{
							status = r.Value;

							break;
						}

					default:
						{
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				}
				catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; };
			}

			if (isEmpty) return;

			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					return;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;

				{
					AciBase z = ClassFactory.CreateObject(r.Name);
					this.child.Add(z);
					z.LoadFromXml(r, Acihandle);
				}
			}
			return;
		}
#endif // NoLoadXml

#if !NoMOMeta

		public string MakePDn()
		{
		
			return string.Format (
				"None"
				);
		}

#endif // !NoMOMeta

	}
}
