/*
 * Holds one read-only record of numeric readings in four families named drop, flood, multicast and
 * unicast, together with a count, timestamps and naming data, and moves that record to and from
 * XML. LoadFromXml copies the attributes of the current element into private fields, then builds a
 * child object for each nested element through ClassFactory. WriteXml emits the same attribute
 * names back, followed by the children. The static AciPropertyMeta fields describe each property
 * and are gathered into Meta, whose name template matches what MakeRn formats from nodeId. The
 * class exposes getters only, so after construction the fields change only through LoadFromXml.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Derives from ManagedObject and uses the inherited members dn, rn, status, child, dirtyMask0
	/// and xtraProperty directly. A new property must be added in three places that are kept in
	/// step: a field with its getter, a branch in the LoadFromXml chain, and an attribute write in
	/// WriteXml. It also needs an entry in Meta if it is to be described there.
	/// </summary>
	public class L2IngrPktsPart1d : ManagedObject
	{
		/// <summary>
		/// Written as an attribute by WriteXml and filled from the "childAction" attribute. Unlike
		/// every other stored value it has no AciPropertyMeta entry, and its getter is protected
		/// internal rather than public.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Filled with XmlConvert.ToUInt16. A "cnt" attribute above 65535 or with non-numeric text
		/// therefore throws inside LoadFromXml; its raw text goes to xtraProperty and this field
		/// keeps its earlier value.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// First of twelve drop fields. The flood, multicast and unicast groups below repeat the
		/// same twelve suffixes and types in the same order, and the loader and writer handle each
		/// group the same way. The seven ulong values (Avg, Base, Cum, Last, Max, Min, Per) are
		/// parsed with XmlConvert.ToUInt64, so negative or fractional text fails to convert.
		/// </summary>
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		/// <summary>
		/// Parsed as a 16-bit unsigned value, so its text must lie between 0 and 65535 or the
		/// loader sends it to xtraProperty instead.
		/// </summary>
		private ushort dropSpct;
		/// <summary>
		/// Kept as raw attribute text. LoadFromXml stores it without checking it against the
		/// DropThrMeta pattern, so any string read from XML ends up here unchanged.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// The one signed 64-bit value in each group, parsed with XmlConvert.ToInt64. Unlike its
		/// ulong neighbours it accepts a leading minus sign.
		/// </summary>
		private long dropTr;
		private ulong dropTrBase;
		/// <summary>
		/// Flood group, with the same twelve-field layout, types and parsing rules as the drop
		/// group above.
		/// </summary>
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
		/// Parsed with XmlConvert.ToUInt32, so valid text runs from 0 to 4294967295.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Stored as text. Neither its meta pattern nor the extra values "defaultValue" and "never"
		/// listed in ModTsMeta are enforced when loading.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Multicast group, with the same twelve-field layout and parsing rules as the drop and
		/// flood groups.
		/// </summary>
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
		/// The naming property. MakeRn builds this object's relative name from it, so two objects
		/// under one parent with equal nodeId produce the same rn. It is parsed with ToUInt32.
		/// </summary>
		private uint nodeId;
		/// <summary>
		/// repIntvEnd and repIntvStart hold timestamp text exactly as read. No date parsing happens
		/// here, so neither their format nor their order relative to each other is checked.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Unicast group, the last of the four twelve-field groups, handled identically to the
		/// others.
		/// </summary>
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
		/// The value MarkDirty assigns to dirtyMask0 in one step. It replaces whatever mask was set
		/// rather than adding bits to it.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Lists the privileges for this class. Meta receives its own separate array literal with
		/// the same single "admin" entry, so editing this array alone leaves Meta's copy as it was.
		/// </summary>
		public static string[] AccessPrivilege = new string[]
		{
			"admin"
		};
		/// <summary>
		/// Every property meta follows the same argument layout: the property name, the XML
		/// attribute name, the CLR type the loader converts to, the version constant, the access
		/// type, two optional uint values, an optional pattern, a string list, and a closing list.
		/// The closing list is "0-4294967295" in every meta of this class.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Dn and Rn are the only metas that pass the two optional values, 0 and 256; all other
		/// metas pass null in those positions.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from the 58 listed names. It allows up
		/// to 57 items each followed by a comma, then at most one more without a comma, so at most
		/// 58 items in all. For example, "maxCrit,avgLow" matches as one comma-terminated item plus
		/// a final item. Because both parts may repeat zero times, the pattern also matches the
		/// empty string. It carries no ^ or $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Declared as long, matching the signed dropTr field and the ToInt64 call in LoadFromXml.
		/// The other Tr metas likewise use long.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// FloodThrMeta, MulticastThrMeta and UnicastThrMeta repeat the DropThrMeta pattern
		/// character for character. A change to the allowed names must therefore be made in all
		/// four.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The timestamp pattern expects a four-digit year, month 01 to 12, day 00 to 31, then T,
		/// hour 00 to 23, minutes and seconds 00 to 59. An optional dot with exactly three digits
		/// may follow, then an optional offset that must start with '+'. ModTsMeta alone passes the
		/// list "defaultValue", "never" where the other metas pass an empty array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
		{
			"defaultValue",
			"never"
		}, new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The only meta with AccessType.Naming, matching the {nodeId} slot in the name template
		/// given to Meta.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta, but passes an empty list in place of
		/// "defaultValue" and "never"; RepIntvStartMeta below does the same.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Like DnMeta, this passes 0 and 256 as its two optional values. The rn it describes may
		/// be derived from dn both when writing and when loading.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(256u), null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
		/// separated by commas, for example "created,modified", and it also matches the empty
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]
		{
			"0-4294967295"
		});
		/// <summary>
		/// Gathers the 57 property metas in alphabetical order. It also holds the element name
		/// "l2IngrPktsPart1d" that WriteXml uses and the relative-name template that MakeRn
		/// reproduces; for nodeId 101 the template gives "CDl2IngrPktsPart1d-101". The class meta
		/// is marked OutputOnly. childAction is the one written attribute with no meta in this
		/// list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart1d", "l2IngrPktsPart1d", "CDl2IngrPktsPart1d-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]
		{
			"admin"
		}, new AciPropertyMeta[]
		{
			L2IngrPktsPart1d.CntMeta,
			L2IngrPktsPart1d.DnMeta,
			L2IngrPktsPart1d.DropAvgMeta,
			L2IngrPktsPart1d.DropBaseMeta,
			L2IngrPktsPart1d.DropCumMeta,
			L2IngrPktsPart1d.DropLastMeta,
			L2IngrPktsPart1d.DropMaxMeta,
			L2IngrPktsPart1d.DropMinMeta,
			L2IngrPktsPart1d.DropPerMeta,
			L2IngrPktsPart1d.DropRateMeta,
			L2IngrPktsPart1d.DropSpctMeta,
			L2IngrPktsPart1d.DropThrMeta,
			L2IngrPktsPart1d.DropTrMeta,
			L2IngrPktsPart1d.DropTrBaseMeta,
			L2IngrPktsPart1d.FloodAvgMeta,
			L2IngrPktsPart1d.FloodBaseMeta,
			L2IngrPktsPart1d.FloodCumMeta,
			L2IngrPktsPart1d.FloodLastMeta,
			L2IngrPktsPart1d.FloodMaxMeta,
			L2IngrPktsPart1d.FloodMinMeta,
			L2IngrPktsPart1d.FloodPerMeta,
			L2IngrPktsPart1d.FloodRateMeta,
			L2IngrPktsPart1d.FloodSpctMeta,
			L2IngrPktsPart1d.FloodThrMeta,
			L2IngrPktsPart1d.FloodTrMeta,
			L2IngrPktsPart1d.FloodTrBaseMeta,
			L2IngrPktsPart1d.LastCollOffsetMeta,
			L2IngrPktsPart1d.ModTsMeta,
			L2IngrPktsPart1d.MulticastAvgMeta,
			L2IngrPktsPart1d.MulticastBaseMeta,
			L2IngrPktsPart1d.MulticastCumMeta,
			L2IngrPktsPart1d.MulticastLastMeta,
			L2IngrPktsPart1d.MulticastMaxMeta,
			L2IngrPktsPart1d.MulticastMinMeta,
			L2IngrPktsPart1d.MulticastPerMeta,
			L2IngrPktsPart1d.MulticastRateMeta,
			L2IngrPktsPart1d.MulticastSpctMeta,
			L2IngrPktsPart1d.MulticastThrMeta,
			L2IngrPktsPart1d.MulticastTrMeta,
			L2IngrPktsPart1d.MulticastTrBaseMeta,
			L2IngrPktsPart1d.NodeIdMeta,
			L2IngrPktsPart1d.RepIntvEndMeta,
			L2IngrPktsPart1d.RepIntvStartMeta,
			L2IngrPktsPart1d.RnMeta,
			L2IngrPktsPart1d.StatusMeta,
			L2IngrPktsPart1d.UnicastAvgMeta,
			L2IngrPktsPart1d.UnicastBaseMeta,
			L2IngrPktsPart1d.UnicastCumMeta,
			L2IngrPktsPart1d.UnicastLastMeta,
			L2IngrPktsPart1d.UnicastMaxMeta,
			L2IngrPktsPart1d.UnicastMinMeta,
			L2IngrPktsPart1d.UnicastPerMeta,
			L2IngrPktsPart1d.UnicastRateMeta,
			L2IngrPktsPart1d.UnicastSpctMeta,
			L2IngrPktsPart1d.UnicastThrMeta,
			L2IngrPktsPart1d.UnicastTrMeta,
			L2IngrPktsPart1d.UnicastTrBaseMeta
		});
		/// <summary>
		/// Each getter below returns its stored field directly, with no conversion. Because there
		/// are no setters, a value changes only when LoadFromXml reads its attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Stays 0 until an XML "cnt" attribute is loaded successfully.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public ulong DropAvg
		{
			get
			{
				return this.dropAvg;
			}
		}

		public ulong DropBase
		{
			get
			{
				return this.dropBase;
			}
		}

		public ulong DropCum
		{
			get
			{
				return this.dropCum;
			}
		}

		public ulong DropLast
		{
			get
			{
				return this.dropLast;
			}
		}

		public ulong DropMax
		{
			get
			{
				return this.dropMax;
			}
		}

		public ulong DropMin
		{
			get
			{
				return this.dropMin;
			}
		}

		public ulong DropPer
		{
			get
			{
				return this.dropPer;
			}
		}

		public double DropRate
		{
			get
			{
				return this.dropRate;
			}
		}

		public ushort DropSpct
		{
			get
			{
				return this.dropSpct;
			}
		}

		/// <summary>
		/// Returns null on a fresh object until "dropThr" is loaded; every string field of this
		/// class shares that default.
		/// </summary>
		public string DropThr
		{
			get
			{
				return this.dropThr;
			}
		}

		/// <summary>
		/// Signed, unlike the other values in its group, so callers may see negative numbers.
		/// </summary>
		public long DropTr
		{
			get
			{
				return this.dropTr;
			}
		}

		public ulong DropTrBase
		{
			get
			{
				return this.dropTrBase;
			}
		}

		public ulong FloodAvg
		{
			get
			{
				return this.floodAvg;
			}
		}

		public ulong FloodBase
		{
			get
			{
				return this.floodBase;
			}
		}

		public ulong FloodCum
		{
			get
			{
				return this.floodCum;
			}
		}

		public ulong FloodLast
		{
			get
			{
				return this.floodLast;
			}
		}

		public ulong FloodMax
		{
			get
			{
				return this.floodMax;
			}
		}

		public ulong FloodMin
		{
			get
			{
				return this.floodMin;
			}
		}

		public ulong FloodPer
		{
			get
			{
				return this.floodPer;
			}
		}

		public double FloodRate
		{
			get
			{
				return this.floodRate;
			}
		}

		public ushort FloodSpct
		{
			get
			{
				return this.floodSpct;
			}
		}

		public string FloodThr
		{
			get
			{
				return this.floodThr;
			}
		}

		public long FloodTr
		{
			get
			{
				return this.floodTr;
			}
		}

		public ulong FloodTrBase
		{
			get
			{
				return this.floodTrBase;
			}
		}

		/// <summary>
		/// Defaults to 0. It is a 32-bit value while the group counters are 64-bit.
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Returns the text as loaded; it is not parsed into a date type.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public ulong MulticastAvg
		{
			get
			{
				return this.multicastAvg;
			}
		}

		public ulong MulticastBase
		{
			get
			{
				return this.multicastBase;
			}
		}

		public ulong MulticastCum
		{
			get
			{
				return this.multicastCum;
			}
		}

		public ulong MulticastLast
		{
			get
			{
				return this.multicastLast;
			}
		}

		public ulong MulticastMax
		{
			get
			{
				return this.multicastMax;
			}
		}

		public ulong MulticastMin
		{
			get
			{
				return this.multicastMin;
			}
		}

		public ulong MulticastPer
		{
			get
			{
				return this.multicastPer;
			}
		}

		public double MulticastRate
		{
			get
			{
				return this.multicastRate;
			}
		}

		public ushort MulticastSpct
		{
			get
			{
				return this.multicastSpct;
			}
		}

		public string MulticastThr
		{
			get
			{
				return this.multicastThr;
			}
		}

		public long MulticastTr
		{
			get
			{
				return this.multicastTr;
			}
		}

		public ulong MulticastTrBase
		{
			get
			{
				return this.multicastTrBase;
			}
		}

		/// <summary>
		/// Also the value MakeRn formats, so it is the number embedded at the end of the relative
		/// name.
		/// </summary>
		public uint NodeId
		{
			get
			{
				return this.nodeId;
			}
		}

		/// <summary>
		/// Text as loaded, unchecked against the timestamp pattern in RepIntvEndMeta.
		/// </summary>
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

		public ulong UnicastAvg
		{
			get
			{
				return this.unicastAvg;
			}
		}

		public ulong UnicastBase
		{
			get
			{
				return this.unicastBase;
			}
		}

		public ulong UnicastCum
		{
			get
			{
				return this.unicastCum;
			}
		}

		public ulong UnicastLast
		{
			get
			{
				return this.unicastLast;
			}
		}

		public ulong UnicastMax
		{
			get
			{
				return this.unicastMax;
			}
		}

		public ulong UnicastMin
		{
			get
			{
				return this.unicastMin;
			}
		}

		public ulong UnicastPer
		{
			get
			{
				return this.unicastPer;
			}
		}

		public double UnicastRate
		{
			get
			{
				return this.unicastRate;
			}
		}

		public ushort UnicastSpct
		{
			get
			{
				return this.unicastSpct;
			}
		}

		public string UnicastThr
		{
			get
			{
				return this.unicastThr;
			}
		}

		public long UnicastTr
		{
			get
			{
				return this.unicastTr;
			}
		}

		public ulong UnicastTrBase
		{
			get
			{
				return this.unicastTrBase;
			}
		}

		/// <summary>
		/// Builds a detached instance with every numeric field at zero and every string field at
		/// null. LoadFromXml is the usual next step to fill it.
		/// </summary>
		public L2IngrPktsPart1d()
		{
		}

		/// <summary>
		/// Links the new instance to pMo in both directions. First this object records pMo as its
		/// parent, then pMo is asked to add this object. A null pMo cannot work, because the second
		/// call dereferences it.
		/// </summary>
		public L2IngrPktsPart1d(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0 in a single assignment. WriteXml with the Dirty option
		/// consults IsDirty() before writing anything for this object.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Appends mo to the same child collection that LoadFromXml fills and that childWriteXml
		/// writes out. Nothing here sets mo's parent or checks for duplicates, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Uses the element name "l2IngrPktsPart1d", the same name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "l2IngrPktsPart1d", option);
		}

		/// <summary>
		/// Writes one element named localName. Each of the 58 attribute writes below tests for
		/// WriteXmlOption.All. With Dirty, the element is written bare and holds children only; any
		/// other option value also writes no attributes. Attributes come out in alphabetical order,
		/// which puts dn before rn, and LoadFromXml depends on that order when it derives rn from
		/// dn.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option, an object that is not dirty writes nothing at all, not even
			// an empty element, and its children are skipped along with it.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			// From here on the element is open, so the end tag written at the end of this method
			// must stay paired with this call.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// childAction is written even though it has no meta entry.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				// dn is written before rn, so a reader that loads attributes in order, as
				// LoadFromXml does, already has dn set when it meets an empty rn.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropThr", this.dropThr);
			}
			if (option == WriteXmlOption.All)
			{
				// Signed values are written with a minus sign when negative; the loader's ToInt64
				// accepts that form.
				w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodThr", this.floodThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastThr", this.multicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				// The naming value is written like the others. Nothing checks here that it agrees
				// with the number inside rn or dn.
				w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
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
				// If rn is empty but dn is set, the rn written is dn with everything up to its
				// last '/' outside square brackets removed. The pattern treats '[' as a push and
				// ']' as a pop of group d, and (?(d)(?!)) fails unless the count is back to zero
				// before the '/'. For example, dn "topology/pod-1/node-5/CDl2IngrPktsPart1d-5"
				// gives "CDl2IngrPktsPart1d-5", and dn "a/b-[x/y]" gives "b-[x/y]". If dn has no
				// such '/', nothing matches and dn itself is written.
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				// status is written like any other attribute, even though it is the only ReadWrite
				// property.
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", this.unicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
			}
			// Children are written after all attributes and before the end tag, so they appear
			// nested inside this element. The same option is passed on to them.
			this.childWriteXml(w, option);
			// Closes the element opened above. The early return for a clean object happens before
			// the open, so every open here has a matching close.
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the reader's current element. First every attribute goes into a field; then,
		/// unless the element is empty, each nested element becomes a child. Attribute names are
		/// matched exactly and case-sensitively. An unknown name, or a known name whose text fails
		/// to convert, is kept in xtraProperty under Utils.FirstCharUpper of the name. On return
		/// the reader sits on this element's end tag; for an empty element it stays on the last
		/// attribute it visited.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			// Set before any field is read. The same handle is passed unchanged to every child, so
			// the whole loaded subtree shares it, and a null handle is passed on as null.
			this.SetHandle(Acihandle);
			// Visits each attribute once, in document order. Well-formed XML cannot repeat an
			// attribute, so each field is assigned at most once per call.
			while (r.MoveToNextAttribute())
			{
				// The try wraps a single attribute, so a failed conversion affects only that
				// attribute and the loop moves on to the next one.
				try
				{
					string name;
					// The chain tests names in the same alphabetical order that WriteXml writes
					// them. A new attribute needs a branch here as well as a write there.
					if ((name = r.Name) != null)
					{
						// Each level of the chain either handles its name in the else branch or
						// passes the name down to the next test; the final fallthrough is the
						// xtraProperty store.
						if (!(name == "childAction"))
						{
							if (!(name == "cnt"))
							{
								if (!(name == "dn"))
								{
									if (!(name == "dropAvg"))
									{
										if (!(name == "dropBase"))
										{
											if (!(name == "dropCum"))
											{
												if (!(name == "dropLast"))
												{
													if (!(name == "dropMax"))
													{
														if (!(name == "dropMin"))
														{
															if (!(name == "dropPer"))
															{
																if (!(name == "dropRate"))
																{
																	if (!(name == "dropSpct"))
																	{
																		if (!(name == "dropThr"))
																		{
																			if (!(name == "dropTr"))
																			{
																				if (!(name == "dropTrBase"))
																				{
																					if (!(name == "floodAvg"))
																					{
																						if (!(name == "floodBase"))
																						{
																							if (!(name == "floodCum"))
																							{
																								if (!(name == "floodLast"))
																								{
																									if (!(name == "floodMax"))
																									{
																										if (!(name == "floodMin"))
																										{
																											if (!(name == "floodPer"))
																											{
																												if (!(name == "floodRate"))
																												{
																													if (!(name == "floodSpct"))
																													{
																														if (!(name == "floodThr"))
																														{
																															if (!(name == "floodTr"))
																															{
																																if (!(name == "floodTrBase"))
																																{
																																	if (!(name == "lastCollOffset"))
																																	{
																																		if (!(name == "modTs"))
																																		{
																																			if (!(name == "multicastAvg"))
																																			{
																																				if (!(name == "multicastBase"))
																																				{
																																					if (!(name == "multicastCum"))
																																					{
																																						if (!(name == "multicastLast"))
																																						{
																																							if (!(name == "multicastMax"))
																																							{
																																								if (!(name == "multicastMin"))
																																								{
																																									if (!(name == "multicastPer"))
																																									{
																																										if (!(name == "multicastRate"))
																																										{
																																											if (!(name == "multicastSpct"))
																																											{
																																												if (!(name == "multicastThr"))
																																												{
																																													if (!(name == "multicastTr"))
																																													{
																																														if (!(name == "multicastTrBase"))
																																														{
																																															if (!(name == "nodeId"))
																																															{
																																																if (!(name == "repIntvEnd"))
																																																{
																																																	if (!(name == "repIntvStart"))
																																																	{
																																																		if (!(name == "rn"))
																																																		{
																																																			if (!(name == "status"))
																																																			{
																																																				if (!(name == "unicastAvg"))
																																																				{
																																																					if (!(name == "unicastBase"))
																																																					{
																																																						if (!(name == "unicastCum"))
																																																						{
																																																							if (!(name == "unicastLast"))
																																																							{
																																																								if (!(name == "unicastMax"))
																																																								{
																																																									if (!(name == "unicastMin"))
																																																									{
																																																										if (!(name == "unicastPer"))
																																																										{
																																																											if (!(name == "unicastRate"))
																																																											{
																																																												if (!(name == "unicastSpct"))
																																																												{
																																																													if (!(name == "unicastThr"))
																																																													{
																																																														if (!(name == "unicastTr"))
																																																														{
																																																															if (!(name == "unicastTrBase"))
																																																															{
																																																																// Unrecognised names go to xtraProperty through Add.
																																																																// If that Add throws, the catch below stores the
																																																																// same value through the indexer instead.
																																																																base.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
																																																															}
																																																															else
																																																															{
																																																																// Each numeric branch converts before assigning. On
																																																																// a bad value the exception is raised first, so the
																																																																// field keeps its previous value.
																																																																this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
																																																															}
																																																														}
																																																														else
																																																														{
																																																															// ToInt64 accepts negative text such as "-3", while
																																																															// the ToUInt64 branches throw on it.
																																																															this.unicastTr = XmlConvert.ToInt64(r.Value);
																																																														}
																																																													}
																																																													else
																																																													{
																																																														this.unicastThr = r.Value;
																																																													}
																																																												}
																																																												else
																																																												{
																																																													// ToUInt16 throws for text above 65535. For example,
																																																													// "70000" leaves unicastSpct unchanged and lands in
																																																													// xtraProperty as "70000".
																																																													this.unicastSpct = XmlConvert.ToUInt16(r.Value);
																																																												}
																																																											}
																																																											else
																																																											{
																																																												this.unicastRate = XmlConvert.ToDouble(r.Value);
																																																											}
																																																										}
																																																										else
																																																										{
																																																											this.unicastPer = XmlConvert.ToUInt64(r.Value);
																																																										}
																																																									}
																																																									else
																																																									{
																																																										this.unicastMin = XmlConvert.ToUInt64(r.Value);
																																																									}
																																																								}
																																																								else
																																																								{
																																																									this.unicastMax = XmlConvert.ToUInt64(r.Value);
																																																								}
																																																							}
																																																							else
																																																							{
																																																								this.unicastLast = XmlConvert.ToUInt64(r.Value);
																																																							}
																																																						}
																																																						else
																																																						{
																																																							this.unicastCum = XmlConvert.ToUInt64(r.Value);
																																																						}
																																																					}
																																																					else
																																																					{
																																																						this.unicastBase = XmlConvert.ToUInt64(r.Value);
																																																					}
																																																				}
																																																				else
																																																				{
																																																					this.unicastAvg = XmlConvert.ToUInt64(r.Value);
																																																				}
																																																			}
																																																			else
																																																			{
																																																				this.status = r.Value;
																																																			}
																																																		}
																																																		else
																																																		{
																																																			// Uses the same derivation as WriteXml, but reads
																																																			// this.dn as loaded so far. If an empty rn attribute
																																																			// comes after dn, rn is derived from that dn. If it
																																																			// comes first, dn is still unset or left from an
																																																			// earlier load, so rn stays empty or is derived from
																																																			// the older dn. A non-empty rn attribute is always
																																																			// kept exactly as given.
																																																			this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
																																																		}
																																																	}
																																																	else
																																																	{
																																																		this.repIntvStart = r.Value;
																																																	}
																																																}
																																																else
																																																{
																																																	this.repIntvEnd = r.Value;
																																																}
																																															}
																																															else
																																															{
																																																// Since MakeRn reads nodeId on every call, loading
																																																// this attribute changes what MakeRn returns.
																																																this.nodeId = XmlConvert.ToUInt32(r.Value);
																																															}
																																														}
																																														else
																																														{
																																															this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
																																														}
																																													}
																																													else
																																													{
																																														this.multicastTr = XmlConvert.ToInt64(r.Value);
																																													}
																																												}
																																												else
																																												{
																																													this.multicastThr = r.Value;
																																												}
																																											}
																																											else
																																											{
																																												this.multicastSpct = XmlConvert.ToUInt16(r.Value);
																																											}
																																										}
																																										else
																																										{
																																											this.multicastRate = XmlConvert.ToDouble(r.Value);
																																										}
																																									}
																																									else
																																									{
																																										this.multicastPer = XmlConvert.ToUInt64(r.Value);
																																									}
																																								}
																																								else
																																								{
																																									this.multicastMin = XmlConvert.ToUInt64(r.Value);
																																								}
																																							}
																																							else
																																							{
																																								this.multicastMax = XmlConvert.ToUInt64(r.Value);
																																							}
																																						}
																																						else
																																						{
																																							this.multicastLast = XmlConvert.ToUInt64(r.Value);
																																						}
																																					}
																																					else
																																					{
																																						this.multicastCum = XmlConvert.ToUInt64(r.Value);
																																					}
																																				}
																																				else
																																				{
																																					this.multicastBase = XmlConvert.ToUInt64(r.Value);
																																				}
																																			}
																																			else
																																			{
																																				this.multicastAvg = XmlConvert.ToUInt64(r.Value);
																																			}
																																		}
																																		else
																																		{
																																			// Timestamp text is copied as-is, with no check
																																			// against the meta pattern or its "defaultValue" and
																																			// "never" list.
																																			this.modTs = r.Value;
																																		}
																																	}
																																	else
																																	{
																																		this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
																																	}
																																}
																																else
																																{
																																	this.floodTrBase = XmlConvert.ToUInt64(r.Value);
																																}
																															}
																															else
																															{
																																this.floodTr = XmlConvert.ToInt64(r.Value);
																															}
																														}
																														else
																														{
																															this.floodThr = r.Value;
																														}
																													}
																													else
																													{
																														this.floodSpct = XmlConvert.ToUInt16(r.Value);
																													}
																												}
																												else
																												{
																													this.floodRate = XmlConvert.ToDouble(r.Value);
																												}
																											}
																											else
																											{
																												this.floodPer = XmlConvert.ToUInt64(r.Value);
																											}
																										}
																										else
																										{
																											this.floodMin = XmlConvert.ToUInt64(r.Value);
																										}
																									}
																									else
																									{
																										this.floodMax = XmlConvert.ToUInt64(r.Value);
																									}
																								}
																								else
																								{
																									this.floodLast = XmlConvert.ToUInt64(r.Value);
																								}
																							}
																							else
																							{
																								this.floodCum = XmlConvert.ToUInt64(r.Value);
																							}
																						}
																						else
																						{
																							this.floodBase = XmlConvert.ToUInt64(r.Value);
																						}
																					}
																					else
																					{
																						this.floodAvg = XmlConvert.ToUInt64(r.Value);
																					}
																				}
																				else
																				{
																					this.dropTrBase = XmlConvert.ToUInt64(r.Value);
																				}
																			}
																			else
																			{
																				this.dropTr = XmlConvert.ToInt64(r.Value);
																			}
																		}
																		else
																		{
																			this.dropThr = r.Value;
																		}
																	}
																	else
																	{
																		this.dropSpct = XmlConvert.ToUInt16(r.Value);
																	}
																}
																else
																{
																	this.dropRate = XmlConvert.ToDouble(r.Value);
																}
															}
															else
															{
																this.dropPer = XmlConvert.ToUInt64(r.Value);
															}
														}
														else
														{
															this.dropMin = XmlConvert.ToUInt64(r.Value);
														}
													}
													else
													{
														this.dropMax = XmlConvert.ToUInt64(r.Value);
													}
												}
												else
												{
													this.dropLast = XmlConvert.ToUInt64(r.Value);
												}
											}
											else
											{
												this.dropCum = XmlConvert.ToUInt64(r.Value);
											}
										}
										else
										{
											this.dropBase = XmlConvert.ToUInt64(r.Value);
										}
									}
									else
									{
										this.dropAvg = XmlConvert.ToUInt64(r.Value);
									}
								}
								else
								{
									// dn is stored verbatim. The rn branch depends on dn having
									// been read before an empty rn attribute.
									this.dn = r.Value;
								}
							}
							else
							{
								// A value out of ushort range throws here and is handled by the
								// catch, leaving cnt unchanged.
								this.cnt = XmlConvert.ToUInt16(r.Value);
							}
						}
						else
						{
							this.childAction = r.Value;
						}
					}
				}
				catch
				{
					// Reached when a conversion throws or when the Add above throws. The indexer
					// overwrites any earlier entry under the same key, so the raw text of the
					// failing attribute is kept. The bare catch takes exceptions of any type from
					// the block, so a bad value does not stop the load.
					base.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An element written as <x/> has no content and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmptyElement)
			{
				return;
			}
			// Reads forward until the first end tag at this level; text, comments and whitespace
			// are passed over. This relies on each child's LoadFromXml leaving the reader at that
			// child's own end, so the next EndElement seen here is this element's.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name selects the class to create, and the new child is typed
					// only as AciBase here.
					AciBase childObject = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads. If its LoadFromXml throws, the partly
					// filled child stays in the list and the exception leaves this method.
					this.child.Add(childObject);
					// Recursion: the child reads its own attributes and nested elements using the
					// same handle.
					childObject.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Builds the relative name from nodeId alone, using the same prefix as Meta's template.
		/// nodeId 0, the default before loading, gives "CDl2IngrPktsPart1d-0".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("CDl2IngrPktsPart1d-{0}", this.nodeId);
		}

		public string MakePDn()
		{
			// The format string has no placeholders, so string.Format returns the literal "None"
			// whatever state the object is in.
			return string.Format("None", new object[0]);
		}
	}
}
