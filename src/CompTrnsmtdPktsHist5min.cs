/*
 * Holds one read-only record of Bcast, Mcast and Total counters with their timing fields, and
 * moves it to and from XML. Static AciPropertyMeta fields describe each property's names, type,
 * access and text pattern, and the Meta field gathers them with the relative-name format and
 * privileges. LoadFromXml fills the private fields from element attributes, sends unknown or
 * unconvertible attributes to xtraProperty, and then builds child objects through ClassFactory.
 * WriteXml emits the same attributes in alphabetical order and hands children to childWriteXml.
 * MakeRn rebuilds the relative name from index, and an rn that arrives empty is cut from dn with a
 * bracket-aware regex.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
	/// <summary>
	/// No counter has a setter, so a populated instance comes only from LoadFromXml; until then
	/// every field holds its type default (0, 0.0 or null).
	/// </summary>
	public class CompTrnsmtdPktsHist5min : ManagedObject
{
	/// <summary>
	/// Holds the same single privilege name that Meta receives below, but as a separate array, so
	/// editing one does not change the other.
	/// </summary>
	static public string[] AccessPrivilege = new string[]
	{
		 "admin" 
	}

	;

	/// <summary>
	/// Each property meta passes a display name, the XML attribute name, the CLR type of the
	/// backing field, a version and an access type. WriteXml and LoadFromXml match attributes by
	/// their own string literals, not through these objects, so a renamed attribute must be changed
	/// in all three places.
	/// </summary>
	static public readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The Rate properties are the only doubles; XmlConvert writes and reads special values as INF,
	/// -INF and NaN, so they survive a round trip.
	/// </summary>
	static public readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The Spct properties and Cnt are ushort, so an attribute such as "70000" exceeds 65535, fails
	/// conversion in LoadFromXml and is kept as text in xtraProperty instead.
	/// </summary>
	static public readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The pattern describes a comma-separated list drawn from a fixed set of 58 names: up to 57
	/// entries each followed by a comma, then at most one more, so "avgMajor,rateHigh" matches and
	/// so does the empty string. LoadFromXml copies the text without checking it against this
	/// pattern.
	/// </summary>
	static public readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The Tr properties are the only signed 64-bit counters, so a value such as "-5" converts
	/// here, while the same text in an Avg or Cum attribute fails conversion and lands in
	/// xtraProperty.
	/// </summary>
	static public readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Dn and Rn are the only metas that pass 0 and 256 in the two slots the other properties leave
	/// null. Their backing fields, dn and rn, are inherited rather than declared in this class.
	/// </summary>
	static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The only property with Naming access; its value fills the {index} slot of Meta's
	/// relative-name format and is what MakeRn formats.
	/// </summary>
	static public readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Converted with XmlConvert.ToUInt32, so negative text or anything above 4294967295 fails and
	/// goes to xtraProperty.
	/// </summary>
	static public readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Same 58-name list pattern as BcastThr; as there, loading stores the text unchecked.
	/// </summary>
	static public readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, 24-hour time, an optional
	/// three-digit fraction and an optional offset that must start with a plus sign. ModTs is the
	/// only property here whose first string list is non-empty, holding defaultValue and never.
	/// </summary>
	static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
	{
		 "defaultValue", "never" 
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Uses the same timestamp pattern as ModTs; the value is kept as a string and never parsed
	/// into a date type in this class.
	/// </summary>
	static public readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Apart from Index, the only property whose access is not ReadOnly. The pattern allows up to
	/// three of created, modified and deleted joined by commas, such as "created,modified". The
	/// backing status field is inherited.
	/// </summary>
	static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Same 58-name list pattern as BcastThr and McastThr.
	/// </summary>
	static public readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	static public readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
	{
	}

	,
	new string[]
	{
		 "0-4294967295" 
	}

	);
	/// <summary>
	/// Assigns the whole FLD_MASK0 constant instead of OR-ing in one bit, so every field tracked by
	/// dirtyMask0 is flagged at once. WriteXml with the Dirty option tests IsDirty before writing
	/// anything.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Static initializers run in textual order, so this field must stay below every property meta
	/// it lists; placed above them, the array would capture nulls. It lists 36 property metas in
	/// the same alphabetical order as the attributes WriteXml emits; childAction is read and
	/// written but has no entry here. The {index} placeholder in the relative-name format is the
	/// value MakeRn substitutes.
	/// </summary>
	static public readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist5min", "compTrnsmtdPktsHist5min", "HDcompTrnsmtdPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
	{
	}

	,
	new string[]
	{
		 "admin" 
	}

	,
	new AciPropertyMeta[]
	{
		BcastAvgMeta,
		BcastCumMeta,
		BcastMaxMeta,
		BcastMinMeta,
		BcastPerMeta,
		BcastRateMeta,
		BcastSpctMeta,
		BcastThrMeta,
		BcastTrMeta,
		CntMeta,
		DnMeta,
		IndexMeta,
		LastCollOffsetMeta,
		McastAvgMeta,
		McastCumMeta,
		McastMaxMeta,
		McastMinMeta,
		McastPerMeta,
		McastRateMeta,
		McastSpctMeta,
		McastThrMeta,
		McastTrMeta,
		ModTsMeta,
		RepIntvEndMeta,
		RepIntvStartMeta,
		RnMeta,
		StatusMeta,
		TotalAvgMeta,
		TotalCumMeta,
		TotalMaxMeta,
		TotalMinMeta,
		TotalPerMeta,
		TotalRateMeta,
		TotalSpctMeta,
		TotalThrMeta,
		TotalTrMeta
	}

	);

	/// <summary>
	/// Backing fields for the getters below. Only LoadFromXml assigns them, and each keeps its
	/// previous value when its attribute is missing or fails conversion.
	/// </summary>
	private ulong bcastAvg;
	private ulong bcastCum;
	private ulong bcastMax;
	private ulong bcastMin;
	private ulong bcastPer;
	private double bcastRate;
	private ushort bcastSpct;
	private string bcastThr;
	private long bcastTr;
	/// <summary>
	/// Written as an empty attribute when null, and exposed only through the protected internal
	/// ChildAction getter.
	/// </summary>
	private string childAction;
	private ushort cnt;
	private ushort index;
	private uint lastCollOffset;
	private ulong mcastAvg;
	private ulong mcastCum;
	private ulong mcastMax;
	private ulong mcastMin;
	private ulong mcastPer;
	private double mcastRate;
	private ushort mcastSpct;
	private string mcastThr;
	private long mcastTr;
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	private ulong totalAvg;
	private ulong totalCum;
	private ulong totalMax;
	private ulong totalMin;
	private ulong totalPer;
	private double totalRate;
	private ushort totalSpct;
	private string totalThr;
	private long totalTr;
	/// <summary>
	/// The value MarkDirty copies into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;

	public CompTrnsmtdPktsHist5min()
	{
	}
	/// <summary>
	/// Sets the parent link first and then registers this object with pMo, so the parent receives a
	/// child that already points back to it. pMo is dereferenced and must not be null.
	/// </summary>
	public CompTrnsmtdPktsHist5min(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Each getter returns the field as LoadFromXml last set it, or the type default if loading
	/// never supplied it.
	/// </summary>
	public ulong BcastAvg
	{
		get
		{
			return this.bcastAvg;
		}
	}
	public ulong BcastCum
	{
		get
		{
			return this.bcastCum;
		}
	}
	public ulong BcastMax
	{
		get
		{
			return this.bcastMax;
		}
	}
	public ulong BcastMin
	{
		get
		{
			return this.bcastMin;
		}
	}
	public ulong BcastPer
	{
		get
		{
			return this.bcastPer;
		}
	}
	public double BcastRate
	{
		get
		{
			return this.bcastRate;
		}
	}
	public ushort BcastSpct
	{
		get
		{
			return this.bcastSpct;
		}
	}
	public string BcastThr
	{
		get
		{
			return this.bcastThr;
		}
	}
	public long BcastTr
	{
		get
		{
			return this.bcastTr;
		}
	}
	protected internal string ChildAction
	{
		get
		{
			return this.childAction;
		}
	}
	public ushort Cnt
	{
		get
		{
			return this.cnt;
		}
	}
	/// <summary>
	/// Read by MakeRn to build the relative name; a default instance yields index 0.
	/// </summary>
	public ushort Index
	{
		get
		{
			return this.index;
		}
	}
	public uint LastCollOffset
	{
		get
		{
			return this.lastCollOffset;
		}
	}
	public ulong McastAvg
	{
		get
		{
			return this.mcastAvg;
		}
	}
	public ulong McastCum
	{
		get
		{
			return this.mcastCum;
		}
	}
	public ulong McastMax
	{
		get
		{
			return this.mcastMax;
		}
	}
	public ulong McastMin
	{
		get
		{
			return this.mcastMin;
		}
	}
	public ulong McastPer
	{
		get
		{
			return this.mcastPer;
		}
	}
	public double McastRate
	{
		get
		{
			return this.mcastRate;
		}
	}
	public ushort McastSpct
	{
		get
		{
			return this.mcastSpct;
		}
	}
	public string McastThr
	{
		get
		{
			return this.mcastThr;
		}
	}
	public long McastTr
	{
		get
		{
			return this.mcastTr;
		}
	}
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
	public ulong TotalAvg
	{
		get
		{
			return this.totalAvg;
		}
	}
	public ulong TotalCum
	{
		get
		{
			return this.totalCum;
		}
	}
	public ulong TotalMax
	{
		get
		{
			return this.totalMax;
		}
	}
	public ulong TotalMin
	{
		get
		{
			return this.totalMin;
		}
	}
	public ulong TotalPer
	{
		get
		{
			return this.totalPer;
		}
	}
	public double TotalRate
	{
		get
		{
			return this.totalRate;
		}
	}
	public ushort TotalSpct
	{
		get
		{
			return this.totalSpct;
		}
	}
	public string TotalThr
	{
		get
		{
			return this.totalThr;
		}
	}
	public long TotalTr
	{
		get
		{
			return this.totalTr;
		}
	}
	/// <summary>
	/// The explicit cast throws InvalidCastException if mo is not an AciBase; the object is
	/// appended without a duplicate check.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add((AciBase)mo);
	}
	/// <summary>
	/// Uses the element name compTrnsmtdPktsHist5min; callers needing another element name use the
	/// overload below.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		this.WriteXml(w, "compTrnsmtdPktsHist5min", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// With the Dirty option and a clean object nothing at all is written, not even an empty
		// element, and children are skipped too.
		if (option == WriteXmlOption.Dirty && !this.IsDirty())
		{
			return;
		}
		// Every attribute below is guarded by option == WriteXmlOption.All. For Dirty on a dirty
		// object, or any other option, the element is written with none of its own attributes,
		// while children still receive the same option.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
		}
		if (option == WriteXmlOption.All)
		{
			// XmlConvert formats the double in an invariant, round-trippable form, so the output
			// does not depend on the current culture.
			w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
		}
		if (option == WriteXmlOption.All)
		{
			// A null string is written as an empty attribute, so a later LoadFromXml yields ""
			// rather than null for this field.
			w.WriteAttributeString("bcastThr", this.bcastThr != null ? this.bcastThr.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", this.childAction != null ? this.childAction.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}
		if (option == WriteXmlOption.All)
		{
			// dn is inherited and written as "" when null.
			w.WriteAttributeString("dn", this.dn != null ? this.dn.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastThr", this.mcastThr != null ? this.mcastThr.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", this.modTs != null ? this.modTs.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd != null ? this.repIntvEnd.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvStart", this.repIntvStart != null ? this.repIntvStart.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			// When rn is empty but dn is set, the regex removes everything up to the last slash
			// that sits outside square brackets. Balancing group d is pushed on each [ and popped
			// on each ], and the conditional rejects a slash at depth above zero. Example:
			// "a/b/HDcompTrnsmtdPkts5min-3" gives "HDcompTrnsmtdPkts5min-3", and "a/b-[x/y]" gives
			// "b-[x/y]". A dn with no top-level slash is returned whole.
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ((this.rn != null) ? this.rn.ToString() : ""));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("status", this.status != null ? this.status.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalThr", this.totalThr != null ? this.totalThr.ToString() : "");
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
		}
		// Children are written inside this element before it is closed, with the same option that
		// was passed in.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving to the attributes because IsEmptyElement reports false once the
		// reader sits on an attribute node; without it an empty element would make the child loop
		// read past its end.
		bool isEmpty = r.IsEmptyElement;
		// The same handle is passed on to every child loaded below.
		SetHandle(Acihandle);
		// Attributes are visited in document order, which matters for rn: it can be derived from
		// dn only if dn came earlier.
		while (r.MoveToNextAttribute())
		{
			// Any exception from a conversion or from xtraProperty.Add is caught for that
			// attribute alone, so one bad value does not stop the rest from loading.
			try
			{
				switch (r.Name)
				{
				case "bcastAvg":
					// XmlConvert.ToUInt64 rejects negatives and values above ulong's range; such
					// text ends up in xtraProperty and the field keeps its prior value.
					this.bcastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastCum":
					this.bcastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastMax":
					this.bcastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastMin":
					this.bcastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastPer":
					this.bcastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastRate":
					this.bcastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "bcastSpct":
					this.bcastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "bcastThr":
					// String attributes are stored as given; no pattern or length check happens
					// here.
					this.bcastThr = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "bcastTr":
					this.bcastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "childAction":
					this.childAction = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "cnt":
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "index":
					this.index = XmlConvert.ToUInt16(r.Value);
					break;
				case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "mcastAvg":
					this.mcastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastCum":
					this.mcastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMax":
					this.mcastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMin":
					this.mcastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastPer":
					this.mcastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastRate":
					this.mcastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "mcastSpct":
					this.mcastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "mcastThr":
					this.mcastThr = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "mcastTr":
					this.mcastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "modTs":
					this.modTs = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "repIntvEnd":
					this.repIntvEnd = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "repIntvStart":
					this.repIntvStart = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "rn":
					// If the rn attribute is empty and dn is already set, rn is cut from dn with
					// the same regex WriteXml uses. If dn has not been read yet, rn stays "" for
					// now.
					this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : ((r.Value == null) ? null : r.Value.ToString());
					break;
				case "status":
					this.status = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "totalAvg":
					this.totalAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "totalCum":
					this.totalCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "totalMax":
					this.totalMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "totalMin":
					this.totalMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "totalPer":
					this.totalPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "totalRate":
					this.totalRate = XmlConvert.ToDouble(r.Value);
					break;
				case "totalSpct":
					this.totalSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "totalThr":
					this.totalThr = (r.Value == null) ? null : r.Value.ToString();
					break;
				case "totalTr":
					this.totalTr = XmlConvert.ToInt64(r.Value);
					break;
				default:
					// Attributes this class does not know are kept as text under the name returned
					// by Utils.FirstCharUpper, so they are not lost on load.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch(Exception)
			{
				// The indexer assignment stores the raw text even when Add failed above. Example:
				// bcastSpct="70000" overflows ushort, so xtraProperty gets that text under the
				// FirstCharUpper form of the name, and bcastSpct keeps its old value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no children or end tag, so loading stops after the attributes.
		if (isEmpty)
			return;
		// Reads until this element's own end tag. Text, whitespace and other non-element nodes are
		// skipped, and each nested element becomes a child.
		while(r.Read())
		{
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name selects the child class. The child is added before it loads, and
			// its LoadFromXml consumes the reader through its own end tag, so the loop resumes at
			// the next sibling.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}
	/// <summary>
	/// Fills the same {index} slot as Meta's format: index 3 gives "HDcompTrnsmtdPkts5min-3".
	/// </summary>
	public override string MakeRn()
	{
		return String.Format("HDcompTrnsmtdPkts5min-{0}", index.ToString());
	}
	
	/// <summary>
	/// Returns the fixed text None whatever this object's state; the format string has no
	/// placeholders.
	/// </summary>
	public string MakePDn()
	{
		return String.Format("None");
	}
	}
}
