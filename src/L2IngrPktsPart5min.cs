/*
 * Holds one object's statistic values in four groups, drop, flood, multicast and unicast, that
 * share the same twelve field suffixes, plus naming, timestamp and status fields, and moves them
 * between XML and memory. The static AciPropertyMeta fields describe each attribute, and the
 * AciMoMeta at the end gathers them together with the rn pattern. LoadFromXml fills the private
 * fields from element attributes and then builds nested child objects through ClassFactory. The
 * get-only properties expose those fields, and WriteXml emits them back in the same attribute
 * names. MakeRn builds the relative name from nodeId, and MarkDirty sets the mask that the Dirty
 * write option checks.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// No property here has a setter, so every statistic value enters an instance only through
	/// LoadFromXml. The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are
	/// declared outside this class, and this class relies on them.
	/// </summary>
	public class L2IngrPktsPart5min : ManagedObject
	{
		/// <summary>
		/// Meta information for class "l2IngrPktsPart5min"
		/// </summary>
		public static string[] AccessPrivilege = {
"admin"};
		/// <summary>
		/// Each metadata entry pairs a property name with its XML attribute name and CLR type. Its
		/// type must agree with the matching field and with the XmlConvert call in LoadFromXml, or
		/// values would be described under one type and parsed under another.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only entries that pass two numeric values in the sixth and seventh
		/// arguments; every other entry passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The drop group opens here, and its twelve suffixes (Avg, Base, Cum, Last, Max, Min, Per,
		/// Rate, Spct, Thr, Tr, TrBase) repeat in the same order for flood, multicast and unicast
		/// further down.
		/// </summary>
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Spct entries use ushort, so a value above 65535 fails XmlConvert.ToUInt16 on load and
		/// ends up in xtraProperty instead of the field.
		/// </summary>
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern describes a comma-separated list: up to 57 "token," repeats followed by at
		/// most one final token, all drawn from the same token alternation. For example,
		/// "maxCrit,avgWarn" fits as one repeat plus the final token. The flood, multicast and
		/// unicast Thr entries carry the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Tr entries are the only signed 64-bit statistics, and they are read with
		/// XmlConvert.ToInt64. The paired TrBase entry stays unsigned like the other counters.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Same threshold list pattern as DropThrMeta, applied to the flood Thr value.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// LastCollOffset is the one uint statistic and is parsed with XmlConvert.ToUInt32.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional .fff
		/// milliseconds and an optional +hh:mm offset, such as "2000-01-31T23:59:59.123+05:30".
		/// ModTs is the only entry whose first string array is not empty, and it holds
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// NodeId is the only entry with AccessType.Naming. Its value fills the {nodeId} slot of
		/// the rn pattern in Meta and is the only input MakeRn uses.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but have no extra named
		/// values. Their fields are stored and written as raw strings, without parsing.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Rn is read-only here. Its field is still set on load, and it may be derived from dn when
		/// the attribute is empty, as LoadFromXml and WriteXml show.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The class-level descriptor joins the XML element name, the rn pattern
		/// "CDl2IngrPktsPart5min-{nodeId}", OutputOnly access, the "admin" privilege and every
		/// property entry above. Any property added to the class must also be added to this array
		/// so that the descriptor lists it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart5min", "l2IngrPktsPart5min", "CDl2IngrPktsPart5min-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
		);

		/// <summary>
		/// childAction has no metadata entry above, but it is still read from and written to the
		/// "childAction" attribute.
		/// </summary>
		private string childAction;
		/// <summary>
		/// The backing fields keep their CLR default values (0, 0.0 or null) until LoadFromXml
		/// assigns them. An attribute that is missing or fails to parse therefore leaves the
		/// default in place.
		/// </summary>
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// Thr fields hold the raw attribute text. Nothing in this class checks the text against
		/// the metadata pattern when it is loaded.
		/// </summary>
		private string dropThr;
		private long dropTr;
		private ulong dropTrBase;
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
		/// <summary>
		/// The uint and long fields below follow the same default-until-loaded rule as the ulong
		/// counters.
		/// </summary>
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
		/// <summary>
		/// nodeId is both a stored value and the naming key. Changing it through LoadFromXml
		/// changes what MakeRn returns.
		/// </summary>
		private uint nodeId;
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
		/// <summary>
		/// 15u is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Creates a detached instance with no parent. Fields stay at their defaults until
		/// LoadFromXml runs.
		/// </summary>
		public L2IngrPktsPart5min()
		{
		}

		// Constructor for instantiating from container
		public L2IngrPktsPart5min(ManagedObject pMo) 
		{
			// The parent link is set first, and then the parent registers this object as one of
			// its children. pMo must not be null, because the next line dereferences it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it. Any other bits
		/// previously set in the mask are therefore cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Internal visibility keeps childAction out of the public surface, even though it is still
		/// serialized as an attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; }}

		/// <summary>
		/// The properties below are plain pass-throughs to the fields. They return whatever
		/// LoadFromXml last stored, or the default value if nothing was loaded.
		/// </summary>
		public ushort Cnt { get { return cnt; }}

		public ulong DropAvg { get { return dropAvg; }}

		public ulong DropBase { get { return dropBase; }}

		public ulong DropCum { get { return dropCum; }}

		public ulong DropLast { get { return dropLast; }}

		public ulong DropMax { get { return dropMax; }}

		public ulong DropMin { get { return dropMin; }}

		public ulong DropPer { get { return dropPer; }}

		public double DropRate { get { return dropRate; }}

		public ushort DropSpct { get { return dropSpct; }}

		/// <summary>
		/// Returns the unvalidated threshold text, which may be null if the attribute was absent.
		/// </summary>
		public string DropThr { get { return dropThr; }}

		public long DropTr { get { return dropTr; }}

		public ulong DropTrBase { get { return dropTrBase; }}

		public ulong FloodAvg { get { return floodAvg; }}

		public ulong FloodBase { get { return floodBase; }}

		public ulong FloodCum { get { return floodCum; }}

		public ulong FloodLast { get { return floodLast; }}

		public ulong FloodMax { get { return floodMax; }}

		public ulong FloodMin { get { return floodMin; }}

		public ulong FloodPer { get { return floodPer; }}

		public double FloodRate { get { return floodRate; }}

		public ushort FloodSpct { get { return floodSpct; }}

		public string FloodThr { get { return floodThr; }}

		public long FloodTr { get { return floodTr; }}

		public ulong FloodTrBase { get { return floodTrBase; }}

		public uint LastCollOffset { get { return lastCollOffset; }}

		public string ModTs { get { return modTs; }}

		public ulong MulticastAvg { get { return multicastAvg; }}

		public ulong MulticastBase { get { return multicastBase; }}

		public ulong MulticastCum { get { return multicastCum; }}

		public ulong MulticastLast { get { return multicastLast; }}

		public ulong MulticastMax { get { return multicastMax; }}

		public ulong MulticastMin { get { return multicastMin; }}

		public ulong MulticastPer { get { return multicastPer; }}

		public double MulticastRate { get { return multicastRate; }}

		public ushort MulticastSpct { get { return multicastSpct; }}

		public string MulticastThr { get { return multicastThr; }}

		public long MulticastTr { get { return multicastTr; }}

		public ulong MulticastTrBase { get { return multicastTrBase; }}

		/// <summary>
		/// Same value that MakeRn formats into the relative name.
		/// </summary>
		public uint NodeId { get { return nodeId; }}

		public string RepIntvEnd { get { return repIntvEnd; }}

		public string RepIntvStart { get { return repIntvStart; }}

		public ulong UnicastAvg { get { return unicastAvg; }}

		public ulong UnicastBase { get { return unicastBase; }}

		public ulong UnicastCum { get { return unicastCum; }}

		public ulong UnicastLast { get { return unicastLast; }}

		public ulong UnicastMax { get { return unicastMax; }}

		public ulong UnicastMin { get { return unicastMin; }}

		public ulong UnicastPer { get { return unicastPer; }}

		public double UnicastRate { get { return unicastRate; }}

		public ushort UnicastSpct { get { return unicastSpct; }}

		public string UnicastThr { get { return unicastThr; }}

		public long UnicastTr { get { return unicastTr; }}

		public ulong UnicastTrBase { get { return unicastTrBase; }}

		/// <summary>
		/// Appends to the inherited child list without checking for duplicates. A mo that is not an
		/// AciBase fails the cast with InvalidCastException.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Delegates to the named overload using "l2IngrPktsPart5min", the same element name as the
		/// second argument of Meta. Attributes and nested children are written exactly as the other
		/// overload does.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "l2IngrPktsPart5min", option);
		}

		/// <summary>
		/// Writes one element whose attributes appear in alphabetical order, then its children,
		/// then the closing tag. Every attribute is guarded by option == WriteXmlOption.All. Any
		/// other option therefore writes a bare element that holds only the output of
		/// childWriteXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element, so its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// String-valued attributes (childAction, dn, Thr, modTs, repIntv, status) are
				// passed through unchanged, with no reformatting.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// The casts match each field's own type. XmlConvert then produces
				// culture-invariant text that the matching XmlConvert.ToXxx call in LoadFromXml
				// parses back.
				w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)dropAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong)dropBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)dropCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong)dropLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)dropMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)dropMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)dropPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropRate", XmlConvert.ToString((double)dropRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", XmlConvert.ToString((ushort)dropSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", XmlConvert.ToString((long)dropTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong)dropTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)floodAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodBase", XmlConvert.ToString((ulong)floodBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)floodCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodLast", XmlConvert.ToString((ulong)floodLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)floodMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)floodMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)floodPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodSpct", XmlConvert.ToString((ushort)floodSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodThr", floodThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTr", XmlConvert.ToString((long)floodTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTrBase", XmlConvert.ToString((ulong)floodTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)multicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastBase", XmlConvert.ToString((ulong)multicastBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)multicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastLast", XmlConvert.ToString((ulong)multicastLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)multicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)multicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)multicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString((ushort)multicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastThr", multicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)multicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((ulong)multicastTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				// nodeId is written as a plain attribute like the statistics, in addition to
				// appearing inside the rn value.
				w.WriteAttributeString("nodeId", XmlConvert.ToString((uint)nodeId));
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
				// When rn is null or empty and dn is not, the regex strips everything up to the
				// last "/" that is outside square brackets, leaving dn's final segment. For
				// example, "a/b/CDl2IngrPktsPart5min-3" gives "CDl2IngrPktsPart5min-3", and
				// "u/t/x-[p/q]" gives "x-[p/q]" because the slash inside the brackets has nonzero
				// depth. A dn with no slash outside brackets does not match and is written whole.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastBase", XmlConvert.ToString((ulong)unicastBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastLast", XmlConvert.ToString((ulong)unicastLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString((ushort)unicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", unicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((ulong)unicastTrBase));
			}
			// Children are written with the same option, so the Dirty filter applies to each child
			// separately.
			childWriteXml(w, option);
			// Closes the element after the children, so they nest inside it.
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes of the current element into the fields, then, unless the element is
		/// empty, reads nested elements as child objects until the matching end tag. The reader
		/// must be positioned on this element's start tag when the method is called.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be captured before moving through attributes. Once the reader
			// sits on an attribute node, the property no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any child is built, and the same handle is passed to each
			// child's LoadFromXml below.
			SetHandle(Acihandle);
			// Attributes are taken in document order. A repeated attribute name makes the later
			// value win for known fields.
			while (r.MoveToNextAttribute())
			{
				// Any exception from a parse or from Add inside the switch lands in the catch. The
				// catch stores the raw text in xtraProperty under the first-letter-uppercased
				// name, so for example cnt="70000" overflows ushort and leaves cnt unchanged with
				// "Cnt" -> "70000" stored.
				try
				{
				// Names are matched case-sensitively against the exact XML attribute names used in
				// WriteXml.
				switch (r.Name)
				{
				case "childAction":
				{
					// childAction, dn, the Thr, timestamp and status values are stored as raw
					// strings without checking them against the metadata patterns.
					childAction = r.Value;
					break;
				}

				case "cnt":
				{
					// XmlConvert.ToUInt16 rejects negative or fractional text as well as values
					// above 65535. Each such value goes through the catch rather than the field.
					cnt = XmlConvert.ToUInt16(r.Value);
					break;
				}

				case "dn":
				{
					// dn must be loaded before an empty rn attribute for the rn derivation to see
					// it. Attribute order in the input therefore matters.
					dn = r.Value;
					break;
				}

				case "dropAvg":
				{
					dropAvg = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropBase":
				{
					dropBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropCum":
				{
					dropCum = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropLast":
				{
					dropLast = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropMax":
				{
					dropMax = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropMin":
				{
					dropMin = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropPer":
				{
					dropPer = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "dropRate":
				{
					// Accepts invariant decimal or exponent text and "INF", "-INF" or "NaN", the
					// forms WriteXml produces.
					dropRate = XmlConvert.ToDouble(r.Value);
					break;
				}

				case "dropSpct":
				{
					dropSpct = XmlConvert.ToUInt16(r.Value);
					break;
				}

				case "dropThr":
				{
					dropThr = r.Value;
					break;
				}

				case "dropTr":
				{
					// The Tr values are the only ones that can legitimately parse as negative
					// here.
					dropTr = XmlConvert.ToInt64(r.Value);
					break;
				}

				case "dropTrBase":
				{
					dropTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodAvg":
				{
					floodAvg = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodBase":
				{
					floodBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodCum":
				{
					floodCum = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodLast":
				{
					floodLast = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodMax":
				{
					floodMax = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodMin":
				{
					floodMin = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodPer":
				{
					floodPer = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "floodRate":
				{
					floodRate = XmlConvert.ToDouble(r.Value);
					break;
				}

				case "floodSpct":
				{
					floodSpct = XmlConvert.ToUInt16(r.Value);
					break;
				}

				case "floodThr":
				{
					floodThr = r.Value;
					break;
				}

				case "floodTr":
				{
					floodTr = XmlConvert.ToInt64(r.Value);
					break;
				}

				case "floodTrBase":
				{
					floodTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "lastCollOffset":
				{
					// Parsed as uint, so text above 4294967295 or below zero goes through the
					// catch.
					lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				}

				case "modTs":
				{
					modTs = r.Value;
					break;
				}

				case "multicastAvg":
				{
					multicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastBase":
				{
					multicastBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastCum":
				{
					multicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastLast":
				{
					multicastLast = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastMax":
				{
					multicastMax = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastMin":
				{
					multicastMin = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastPer":
				{
					multicastPer = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "multicastRate":
				{
					multicastRate = XmlConvert.ToDouble(r.Value);
					break;
				}

				case "multicastSpct":
				{
					multicastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				}

				case "multicastThr":
				{
					multicastThr = r.Value;
					break;
				}

				case "multicastTr":
				{
					multicastTr = XmlConvert.ToInt64(r.Value);
					break;
				}

				case "multicastTrBase":
				{
					multicastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "nodeId":
				{
					// After this assignment MakeRn reflects the loaded node value, for example
					// nodeId="7" gives "CDl2IngrPktsPart5min-7".
					nodeId = XmlConvert.ToUInt32(r.Value);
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
					// An empty rn attribute is replaced by the final segment of dn, using the same
					// bracket-aware regex as in WriteXml. This works only if dn was assigned by an
					// earlier attribute. If dn is still empty, rn is set to the empty or missing
					// value as given.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				}

				case "status":
				{
					// status goes into the inherited field, unchecked against the
					// created/modified/deleted pattern.
					status = r.Value;
					break;
				}

				case "unicastAvg":
				{
					unicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastBase":
				{
					unicastBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastCum":
				{
					unicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastLast":
				{
					unicastLast = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastMax":
				{
					unicastMax = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastMin":
				{
					unicastMin = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastPer":
				{
					unicastPer = XmlConvert.ToUInt64(r.Value);
					break;
				}

				case "unicastRate":
				{
					unicastRate = XmlConvert.ToDouble(r.Value);
					break;
				}

				case "unicastSpct":
				{
					unicastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				}

				case "unicastThr":
				{
					unicastThr = r.Value;
					break;
				}

				case "unicastTr":
				{
					unicastTr = XmlConvert.ToInt64(r.Value);
					break;
				}

				case "unicastTrBase":
				{
					unicastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				}

				default:
				{
					// Unknown attributes are kept under a name with its first character
					// uppercased, so "fooBar" is stored as "FooBar". If Add throws, the catch
					// stores the value by index instead.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				}
				catch
				{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// An empty element has no content and no end tag. Reading further would consume the
			// parent's following nodes, so the method returns here.
			if (isEmpty) return;

			// Stops at the first EndElement at this level, which is this element's own closing
			// tag, because each child's LoadFromXml consumes its own subtree. Text, whitespace and
			// comment nodes are skipped.
			while (r.Read())
			{
				// end of element?
				if (r.NodeType == XmlNodeType.EndElement) break;
				// start of element
				if (r.NodeType != XmlNodeType.Element) continue;
				// Create new dynamically based on AciBase
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The local variable named child hides the inherited list, so "this." is needed to
				// reach the list. Each child is added before it is populated.
				this.child.Add(child);
				// populate it
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name by putting the decimal nodeId into the same pattern that Meta
		/// holds as its rn template.
		/// </summary>
		public override string MakeRn()
		{
			// With nodeId left at its default of 0, the result is "CDl2IngrPktsPart5min-0".
			return string.Format("CDl2IngrPktsPart5min-{0}", nodeId.ToString());
		}

		/// <summary>
		/// Returns a fixed string that does not depend on any field of the instance.
		/// </summary>
		public string MakePDn()
		{
			// The format string has no placeholders, so String.Format returns "None" unchanged.
			return String.Format("None");
		}
	}
}
