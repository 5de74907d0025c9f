/*
 * Holds one managed object whose attributes are all numbers or strings, together with static
 * metadata that describes each attribute's XML name, CLR type, access type and text format.
 * LoadFromXml is the only code here that assigns the private fields. It copies each XML attribute
 * into its field, converting numbers with XmlConvert, then builds one child object per nested
 * element and loads it recursively. WriteXml goes the other way: it emits the fields as attributes
 * of one element and hands the children to childWriteXml. The public properties only read those
 * fields, and MakeRn rebuilds the relative name from index in the form that Meta declares.
 */
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are not declared
	/// in this class, so they come from ManagedObject or one of its bases.
	/// </summary>
	public class L2IngrPktsAgHist1w : ManagedObject
	{
	        /// <summary>
	        /// Carries the same single "admin" entry that Meta below receives in its privilege
	        /// array.
	        /// </summary>
	        public static string[] AccessPrivilege = new string[] {"admin"};

	        /// <summary>
	        /// MarkDirty copies this constant into dirtyMask0 as a whole rather than merging it
	        /// with existing bits.
	        /// </summary>
	        private const uint FLD_MASK0 = 15u;


		/// <summary>
		/// Every property meta below passes the same ten arguments in this order: display name, XML
		/// attribute name, CLR type, version constant, access type, two nullable uint bounds, an
		/// optional regex pattern, a string array and a one-element string array. Here both bounds
		/// are null and there is no pattern, so Cnt differs from its neighbours only in its names,
		/// its type and its access type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
			"Cnt",
			"cnt",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Dn and Rn are the only metas that pass explicit values, 0 and 256, in the two nullable
		/// uint slots; every other property passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// The Drop, Flood, Multicast and Unicast groups each declare six metas with the same
		/// suffixes and types: Cum and Per as ulong, Rate as double, Spct as ushort, Thr as string
		/// with a pattern, and Tr as long.
		/// </summary>
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
			"DropCum",
			"dropCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
			"DropPer",
			"dropPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
			"DropRate",
			"dropRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
			"DropSpct",
			"dropSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// The pattern accepts a comma-separated list of names from the fixed set: up to 57 "name,"
		/// repeats followed by at most one final name. Because both repeat counts allow zero, the
		/// empty string also fits. The same pattern text appears on FloodThr, MulticastThr and
		/// UnicastThr.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
			"DropThr",
			"dropThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Tr is the only signed integer type in its group, so LoadFromXml parses it with ToInt64
		/// and negative text such as "-5" loads here but would fail for the ulong fields.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
			"DropTr",
			"dropTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Mirrors the Drop group above, with the same types and the same Thr pattern.
		/// </summary>
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
			"FloodCum",
			"floodCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
			"FloodPer",
			"floodPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
			"FloodRate",
			"floodRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
			"FloodSpct",
			"floodSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Uses exactly the same list pattern as DropThr, so a value accepted for one Thr property
		/// fits the others.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
			"FloodThr",
			"floodThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
			"FloodTr",
			"floodTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Index is the only property with the Naming access type; its value is the one MakeRn
		/// inserts into "HDl2IngrPktsAg1w-{index}".
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
			"Index",
			"index",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// A uint, parsed with ToUInt32, so it holds 0 to 4294967295, while the Spct and Cnt fields
		/// hold only 0 to 65535.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
			"LastCollOffset",
			"lastCollOffset",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// The pattern describes a four-digit year, two-digit month and day, "T", hours, minutes
		/// and seconds, an optional dot with three digits, and an optional "+hh:mm" offset. This is
		/// the only meta whose extra string array is not empty; it lists "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue","never"},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Same six-member shape and types as the Drop and Flood groups.
		/// </summary>
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
			"MulticastCum",
			"multicastCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
			"MulticastPer",
			"multicastPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
			"MulticastRate",
			"multicastRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
			"MulticastSpct",
			"multicastSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
			"MulticastThr",
			"multicastThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
			"MulticastTr",
			"multicastTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Shares the timestamp pattern with ModTs but has no extra names in its string array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
			"RepIntvEnd",
			"repIntvEnd",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Identical in shape to RepIntvEnd; LoadFromXml stores both as raw strings without
		/// checking them against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
			"RepIntvStart",
			"repIntvStart",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Rn has the same 0 and 256 bounds as Dn; its field lives in a base class, and both
		/// LoadFromXml and WriteXml can derive it from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Status is the only ReadWrite property, and its pattern allows up to three of created,
		/// modified and deleted, comma-separated, or the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			default(uint?), default(uint?),
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		/// <summary>
		/// Last of the four counter groups, with the same six suffixes and types as the others.
		/// </summary>
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
			"UnicastCum",
			"unicastCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
			"UnicastPer",
			"unicastPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
			"UnicastRate",
			"unicastRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
			"UnicastSpct",
			"unicastSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
			"UnicastThr",
			"unicastThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);



		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
			"UnicastTr",
			"unicastTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			default(uint?), default(uint?),
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);


		/// <summary>
		/// Bundles the class name, the XML element name, the relative-name pattern, the OutputOnly
		/// access type and the admin privilege with every property meta declared above, listed in
		/// alphabetical order. childAction has no meta and is not in this list, although WriteXml
		/// and LoadFromXml both handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"L2IngrPktsAgHist1w",
			"l2IngrPktsAgHist1w",
			"HDl2IngrPktsAg1w-{index}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {"admin"},
			new AciPropertyMeta[]{CntMeta,DnMeta,DropCumMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,FloodCumMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,MulticastCumMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastCumMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta}
		);

	        #region ' Properties '
	        #region 'Property CntMeta\Cnt '
	        /// <summary>
	        /// Filled only from the cnt attribute through XmlConvert.ToUInt16, so it holds 0 to
	        /// 65535.
	        /// </summary>
	        private ushort cnt;

	        /// <summary>
	        /// None of the properties in this region has a setter, and each returns its private
	        /// field unchanged. Callers therefore see either the default value or whatever the last
	        /// LoadFromXml call parsed.
	        /// </summary>
	        public ushort Cnt
	        {
	            get
	            {
	                return this.cnt;
	            }
	        }
	        #endregion

	        #region 'Property DropCumMeta\DropCum '
	        private ulong dropCum;

	        public ulong DropCum
	        {
	            get
	            {
	                return this.dropCum;
	            }
	        }
	        #endregion

	        #region 'Property DropPerMeta\DropPer '
	        private ulong dropPer;

	        public ulong DropPer
	        {
	            get
	            {
	                return this.dropPer;
	            }
	        }
	        #endregion

	        #region 'Property DropRateMeta\DropRate '
	        private double dropRate;

	        public double DropRate
	        {
	            get
	            {
	                return this.dropRate;
	            }
	        }
	        #endregion

	        #region 'Property DropSpctMeta\DropSpct '
	        private ushort dropSpct;

	        public ushort DropSpct
	        {
	            get
	            {
	                return this.dropSpct;
	            }
	        }
	        #endregion

	        #region 'Property DropThrMeta\DropThr '
	        /// <summary>
	        /// Stored exactly as read; nothing in this class checks it against the list pattern in
	        /// DropThrMeta.
	        /// </summary>
	        private string dropThr;

	        public string DropThr
	        {
	            get
	            {
	                return this.dropThr;
	            }
	        }
	        #endregion

	        #region 'Property DropTrMeta\DropTr '
	        private long dropTr;

	        public long DropTr
	        {
	            get
	            {
	                return this.dropTr;
	            }
	        }
	        #endregion

	        #region 'Property FloodCumMeta\FloodCum '
	        private ulong floodCum;

	        public ulong FloodCum
	        {
	            get
	            {
	                return this.floodCum;
	            }
	        }
	        #endregion

	        #region 'Property FloodPerMeta\FloodPer '
	        private ulong floodPer;

	        public ulong FloodPer
	        {
	            get
	            {
	                return this.floodPer;
	            }
	        }
	        #endregion

	        #region 'Property FloodRateMeta\FloodRate '
	        private double floodRate;

	        public double FloodRate
	        {
	            get
	            {
	                return this.floodRate;
	            }
	        }
	        #endregion

	        #region 'Property FloodSpctMeta\FloodSpct '
	        private ushort floodSpct;

	        public ushort FloodSpct
	        {
	            get
	            {
	                return this.floodSpct;
	            }
	        }
	        #endregion

	        #region 'Property FloodThrMeta\FloodThr '
	        private string floodThr;

	        public string FloodThr
	        {
	            get
	            {
	                return this.floodThr;
	            }
	        }
	        #endregion

	        #region 'Property FloodTrMeta\FloodTr '
	        private long floodTr;

	        public long FloodTr
	        {
	            get
	            {
	                return this.floodTr;
	            }
	        }
	        #endregion

	        #region 'Property IndexMeta\Index '
	        /// <summary>
	        /// A ushort, so MakeRn can only produce names ending in 0 through 65535.
	        /// </summary>
	        private ushort index;

	        public ushort Index
	        {
	            get
	            {
	                return this.index;
	            }
	        }
	        #endregion

	        #region 'Property LastCollOffsetMeta\LastCollOffset '
	        private uint lastCollOffset;

	        public uint LastCollOffset
	        {
	            get
	            {
	                return this.lastCollOffset;
	            }
	        }
	        #endregion

	        #region 'Property ModTsMeta\ModTs '
	        /// <summary>
	        /// Kept as the raw attribute text, not parsed into a date type, so a value such as
	        /// "never" loads just as well as a timestamp.
	        /// </summary>
	        private string modTs;

	        public string ModTs
	        {
	            get
	            {
	                return this.modTs;
	            }
	        }
	        #endregion

	        #region 'Property MulticastCumMeta\MulticastCum '
	        private ulong multicastCum;

	        public ulong MulticastCum
	        {
	            get
	            {
	                return this.multicastCum;
	            }
	        }
	        #endregion

	        #region 'Property MulticastPerMeta\MulticastPer '
	        private ulong multicastPer;

	        public ulong MulticastPer
	        {
	            get
	            {
	                return this.multicastPer;
	            }
	        }
	        #endregion

	        #region 'Property MulticastRateMeta\MulticastRate '
	        private double multicastRate;

	        public double MulticastRate
	        {
	            get
	            {
	                return this.multicastRate;
	            }
	        }
	        #endregion

	        #region 'Property MulticastSpctMeta\MulticastSpct '
	        private ushort multicastSpct;

	        public ushort MulticastSpct
	        {
	            get
	            {
	                return this.multicastSpct;
	            }
	        }
	        #endregion

	        #region 'Property MulticastThrMeta\MulticastThr '
	        private string multicastThr;

	        public string MulticastThr
	        {
	            get
	            {
	                return this.multicastThr;
	            }
	        }
	        #endregion

	        #region 'Property MulticastTrMeta\MulticastTr '
	        private long multicastTr;

	        public long MulticastTr
	        {
	            get
	            {
	                return this.multicastTr;
	            }
	        }
	        #endregion

	        #region 'Property RepIntvEndMeta\RepIntvEnd '
	        private string repIntvEnd;

	        public string RepIntvEnd
	        {
	            get
	            {
	                return this.repIntvEnd;
	            }
	        }
	        #endregion

	        #region 'Property RepIntvStartMeta\RepIntvStart '
	        private string repIntvStart;

	        public string RepIntvStart
	        {
	            get
	            {
	                return this.repIntvStart;
	            }
	        }
	        #endregion

	        #region 'Property UnicastCumMeta\UnicastCum '
	        private ulong unicastCum;

	        public ulong UnicastCum
	        {
	            get
	            {
	                return this.unicastCum;
	            }
	        }
	        #endregion

	        #region 'Property UnicastPerMeta\UnicastPer '
	        private ulong unicastPer;

	        public ulong UnicastPer
	        {
	            get
	            {
	                return this.unicastPer;
	            }
	        }
	        #endregion

	        #region 'Property UnicastRateMeta\UnicastRate '
	        private double unicastRate;

	        public double UnicastRate
	        {
	            get
	            {
	                return this.unicastRate;
	            }
	        }
	        #endregion

	        #region 'Property UnicastSpctMeta\UnicastSpct '
	        private ushort unicastSpct;

	        public ushort UnicastSpct
	        {
	            get
	            {
	                return this.unicastSpct;
	            }
	        }
	        #endregion

	        #region 'Property UnicastThrMeta\UnicastThr '
	        private string unicastThr;

	        public string UnicastThr
	        {
	            get
	            {
	                return this.unicastThr;
	            }
	        }
	        #endregion

	        #region 'Property UnicastTrMeta\UnicastTr '
	        private long unicastTr;

	        public long UnicastTr
	        {
	            get
	            {
	                return this.unicastTr;
	            }
	        }
	        #endregion
	        #endregion ' Properties '

	        /// <summary>
	        /// Read from and written to XML like the other fields, but it has no meta entry in
	        /// Meta's property list.
	        /// </summary>
	        private string childAction;

	        /// <summary>
	        /// Read-only outside loading; visible to derived classes and to the same assembly.
	        /// </summary>
	        protected internal string ChildAction
	        {
	            get
	            {
	                return this.childAction;
	            }
	        }

	        /// <summary>
	        /// Leaves every field at its default and the object without a parent, which is the
	        /// state LoadFromXml expects when ClassFactory creates a child.
	        /// </summary>
	        public L2IngrPktsAgHist1w()
	        {
	        }

	        /// <summary>
	        /// Links the new object in both directions: it records pMo as its parent, then
	        /// registers itself in pMo's children. A null pMo reaches pMo.AddManagedObject and
	        /// throws NullReferenceException.
	        /// </summary>
	        public L2IngrPktsAgHist1w(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

	        /// <summary>
	        /// Replaces the whole of dirtyMask0 with FLD_MASK0. WriteXml with the Dirty option
	        /// consults IsDirty before it writes anything.
	        /// </summary>
	        public override void MarkDirty()
	        {
	            this.dirtyMask0 = FLD_MASK0;
	        }

	        /// <summary>
	        /// The explicit cast throws InvalidCastException for an object that is not an AciBase;
	        /// the object's own parent link is not touched here.
	        /// </summary>
	        public void AddChild(
				ManagedObject mo
			)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses "l2IngrPktsAgHist1w", the same element name given to Meta, so output produced this
		/// way matches the name LoadFromXml's callers look up through ClassFactory.
		/// </summary>
		public override void WriteXml(
			System.Xml.XmlWriter w,
			WriteXmlOption option = WriteXmlOption.All
		)
		{
			WriteXml(w, "l2IngrPktsAgHist1w", option);
		}

		/// <summary>
		/// With WriteXmlOption.All it writes childAction first and then each meta attribute. When
		/// rn is null or empty and dn is not, rn is derived from dn in the same way LoadFromXml
		/// derives it. With any other option, every attribute line is skipped, so a dirty object is
		/// written as a bare element that holds only its children.
		/// </summary>
		public override void WriteXml(
			System.Xml.XmlWriter w,
			string localName,
			WriteXmlOption option = WriteXmlOption.All
		)
		{
			// With the Dirty option, an object that is not dirty produces no element at all, and
			// its children are not visited either.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;

			w.WriteStartElement(localName);
			{if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropThr", this.dropThr);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);}
			{if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));}
			// Passes the same option down, so children apply the same All or Dirty rules. Because
			// this call runs after the attributes, the children nest inside this element.
			childWriteXml(w, option);
			// Closes the element opened above; the start and end are written only after the Dirty
			// check has passed.
			w.WriteEndElement();
		}

		/// <summary>
		/// Fields whose attributes are absent keep their previous values, because nothing here
		/// resets them first. The reader must be positioned on the element itself. On return it is
		/// either still on that element's attributes, for an empty element, or on the element's own
		/// end tag.
		/// </summary>
		public override void LoadFromXml(
			System.Xml.XmlReader r,
			AciHandle Acihandle = null
		)
		{
			// This is captured before moving to the attributes, because once the reader sits on an
			// attribute node IsEmptyElement no longer describes the element.
			bool f = r.IsEmptyElement;
			// The handle is set before any child is created, and the same handle is passed to
			// every child's LoadFromXml below.
			SetHandle(Acihandle);

			// MoveToNextAttribute returns false when no attributes remain, so an element without
			// attributes skips straight to the empty-element check.
			while (r.MoveToNextAttribute())
			{
				// Only the conversion and storage of one attribute sit inside this try; a failure
				// affects that attribute alone, and the loop moves on to the next one.
				try{
				// Matching is on the exact attribute name, case-sensitive, so "Cnt" instead of
				// "cnt" falls through to the default branch.
				switch(r.Name)
				{
				#region 'prop loading'
					// Stored as raw text with no conversion, so this case can never reach the
					// catch below.
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// "70000" overflows a ushort and "abc" is not a number; either way the
						// catch below keeps the text and cnt keeps its previous value.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// This must run before the rn case for the rn derivation to use the new
						// dn. That happens only when the dn attribute precedes rn in the element.
						this.dn = r.Value;
						break;
					case "dropCum":
						// ToUInt64 rejects negative text such as "-1" with OverflowException,
						// which the catch turns into an xtraProperty entry.
						this.dropCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPer":
						this.dropPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropRate":
						// Accepts XML Schema double syntax, including exponents such as "1.5E3",
						// which yields 1500.
						this.dropRate = XmlConvert.ToDouble(r.Value);
						break;
					case "dropSpct":
						this.dropSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "dropThr":
						this.dropThr = r.Value;
						break;
					case "dropTr":
						// Signed parsing, so "-3" stores -3 here, while the same text fails for
						// the Cum and Per fields.
						this.dropTr = XmlConvert.ToInt64(r.Value);
						break;
					case "floodCum":
						this.floodCum = XmlConvert.ToUInt64(r.Value);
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
					case "index":
						// Parsed as ushort, so an index above 65535 fails conversion; the field
						// keeps its old value, and MakeRn then uses that old value.
						this.index = XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						// Text up to 4294967295 parses; one more overflows and goes to the catch.
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						// No pattern check happens here; any text is stored as is.
						this.modTs = r.Value;
						break;
					case "multicastCum":
						this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// An empty rn with a non-empty dn is replaced by the part of dn after its
						// last slash that lies outside square brackets. The balancing groups count
						// open brackets, and a slash only matches when that count is back to zero.
						// For dn "x/y-[a/b]" this yields "y-[a/b]", because the slash inside the
						// brackets is skipped. A dn with no such slash is returned unchanged.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						// Stored without checking it against StatusMeta's pattern.
						this.status = r.Value;
						break;
					case "unicastCum":
						this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
				#endregion
					default:
						// Unknown attribute names are stored under the key Utils.FirstCharUpper
						// produces. If this Add throws, the catch below stores the value through
						// the indexer instead.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
				    // Any known attribute whose value fails to convert, such as a non-numeric
				    // "cnt" or a value too large for its field, is kept as a raw string in
				    // xtraProperty instead of failing the load. The field keeps its previous
				    // value.
				    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no separate end tag to consume, so reading on
			// would run into the parent's content.
			if (f) return;

			// Each Read advances through this element's content, one node at a time.
			while (r.Read())
			{
				// The first end tag seen here is this element's own end tag, because every child's
				// LoadFromXml consumes its subtree up to its own end tag before control returns.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace, comments and other non-element nodes are passed over without
				// effect.
				if (r.NodeType != XmlNodeType.Element) continue;

				// The child's type is chosen from the element name. The dynamic result is
				// converted to AciBase at run time, and a result that is not an AciBase throws
				// with no catch around it.
				AciBase acb = (dynamic)ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it is loaded, so it stays in the list even
				// if its own load throws partway.
				child.Add(acb);
				// Recursion with the same reader and handle; when it returns, the reader is on the
				// child's end tag or on the child's empty element, so the next Read moves past the
				// child.
				acb.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from index alone; an index of 7 gives "HDl2IngrPktsAg1w-7",
		/// matching the pattern declared in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDl2IngrPktsAg1w-{0}", this.index.ToString());}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's state, without looking at dn or any
		/// parent.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");}
    }
}
