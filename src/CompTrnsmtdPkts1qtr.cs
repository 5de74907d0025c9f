/*
 * Holds one read-only snapshot of packet counter statistics, kept as three parallel groups of
 * fields (bcast, mcast and total), each with the same average, base, cumulative, last, max, min,
 * periodic, rate, spct, threshold and trend values, plus timestamps and a sample count. The object
 * is filled by LoadFromXml, which reads XML attributes into the private fields and builds child
 * objects from nested elements through ClassFactory. WriteXml sends the same fields back out as
 * attributes of a "compTrnsmtdPkts1qtr" element and then writes the children. The static
 * AciPropertyMeta and AciMoMeta fields describe each property's name, type, access and value
 * pattern for the wider framework. The public properties expose the loaded values only; the class
 * has no setters, so a value changes only through LoadFromXml.
 */
using System.Xml;
using System;
namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject, from which it takes dn, rn, status, the child list,
    /// xtraProperty, dirtyMask0 and the helpers IsDirty, SetHandle and childWriteXml.
    /// </summary>
    public class CompTrnsmtdPkts1qtr : ManagedObject {
        /// <summary>
        /// The bcast fields start at their type defaults and keep them until LoadFromXml meets a
        /// matching attribute whose value parses, so an object read from XML that lacks an
        /// attribute still reports zero or null for it.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        /// <summary>
        /// Held as ushort, so an attribute value above 65535 fails to parse and goes to
        /// xtraProperty rather than into this field.
        /// </summary>
        private ushort bcastSpct;
        /// <summary>
        /// Kept as the raw attribute text; nothing here checks it against the pattern in
        /// BcastThrMeta.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// The trend field is a signed long, unlike the unsigned counters beside it, so it can
        /// carry a negative value parsed by XmlConvert.ToInt64.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// Read from XML and written back out, but no AciPropertyMeta entry in Meta describes it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort like the spct fields, so it shares their 65535 upper bound on parsing.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values above 4294967295 do not fit and end up in
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The mcast group mirrors the bcast group field for field, with the same types and the
        /// same parse and write rules.
        /// </summary>
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// The three timestamp fields keep the attribute text as given; their meta patterns
        /// describe the expected shape, but the loader does not apply them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The total group is the third copy of the same layout, again with matching types and
        /// conversion calls.
        /// </summary>
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0, so IsDirty sees the object
        /// as changed after that call.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
	/// <summary>
	/// Declared with new, so it hides any AccessPrivilege on ManagedObject when reached through
	/// this type; it matches the "admin" entry passed to Meta.
	/// </summary>
	public new static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Each property meta pairs the public name with the XML attribute name, the CLR type,
        /// ReadOnly access and an allowed range, and most have null where length bounds and a
        /// pattern could go; Meta collects them all into one list.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// The pattern accepts up to 57 names from a fixed list, each followed by a comma, and then
        /// at most one more name, so a valid value is a comma-separated list of up to 58 names or
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// Gives typeof(ushort) for the count, matching the cnt field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// Unlike the counter metas, Dn passes 0 and 256 in the two slots before the pattern, which
        /// the counter metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// The pattern expects a four-digit year, two-digit month and day, a T, hh:mm:ss in 24-hour
        /// form, an optional three-digit fraction and an optional +hh:mm offset; this meta alone
        /// also lists the words "defaultValue" and "never" in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {"defaultValue", "never"}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty word array after it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// Carries the same 0 and 256 bounds as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// The only meta here with ReadWrite access; its pattern allows up to three of created,
        /// modified and deleted, comma-separated, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {}, 
		new string[] {"0-4294967295"}
	);
        /// <summary>
        /// Names the class in three forms (type name, XML element name and the prefix also returned
        /// by MakeRn), marks it OutputOnly, repeats the "admin" privilege and lists every property
        /// meta declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPkts1qtr", "compTrnsmtdPkts1qtr", "CDcompTrnsmtdPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
		new string[] {}, 
		new string[] {"admin"},
		new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta}
	);

        /// <summary>
        /// All public properties are get-only and use new, so they hide any same-named members of
        /// ManagedObject when used through this type, and they return whatever LoadFromXml last
        /// stored, or the type default.
        /// </summary>
        public new ulong BcastAvg { 
            get { return this.bcastAvg; }
        }

        public new ulong BcastBase { 
            get { return this.bcastBase; }
        }

        public new ulong BcastCum { 
            get { return this.bcastCum; }
        }

        public new ulong BcastLast { 
            get { return this.bcastLast; }
        }

        public new ulong BcastMax { 
            get { return this.bcastMax; }
        }

        public new ulong BcastMin { 
            get { return this.bcastMin; }
        }

        public new ulong BcastPer { 
            get { return this.bcastPer; }
        }

        /// <summary>
        /// Rate getters return double, unlike the integer counters near them.
        /// </summary>
        public new double BcastRate { 
            get { return this.bcastRate; }
        }

        public new ushort BcastSpct { 
            get { return this.bcastSpct; }
        }

        /// <summary>
        /// Returns the raw comma-separated text, or null if no bcastThr attribute has been read.
        /// </summary>
        public new string BcastThr { 
            get { return this.bcastThr; }
        }

        /// <summary>
        /// Can be negative, since the backing field is a signed long.
        /// </summary>
        public new long BcastTr { 
            get { return this.bcastTr; }
        }

        public new ulong BcastTrBase { 
            get { return this.bcastTrBase; }
        }

        /// <summary>
        /// Unlike the others, this getter is protected internal, so only derived types and code in
        /// the same assembly can read the child action.
        /// </summary>
        protected internal new string ChildAction { 
            get { return childAction; }
        }

        public new ushort Cnt { 
            get { return this.cnt; }
        }

        public new uint LastCollOffset { 
            get { return this.lastCollOffset; }
        }

        public new ulong McastAvg { 
            get { return this.mcastAvg; }
        }

        public new ulong McastBase { 
            get { return this.mcastBase; }
        }

        public new ulong McastCum { 
            get { return this.mcastCum; }
        }

        public new ulong McastLast { 
            get { return this.mcastLast; }
        }

        public new ulong McastMax { 
            get { return this.mcastMax; }
        }

        public new ulong McastMin { 
            get { return this.mcastMin; }
        }

        public new ulong McastPer { 
            get { return this.mcastPer; }
        }

        public new double McastRate { 
            get { return this.mcastRate; }
        }

        public new ushort McastSpct { 
            get { return this.mcastSpct; }
        }

        public new string McastThr { 
            get { return this.mcastThr; }
        }

        public new long McastTr { 
            get { return this.mcastTr; }
        }

        public new ulong McastTrBase { 
            get { return this.mcastTrBase; }
        }

        /// <summary>
        /// Returns the timestamp text as read, with no parsing into a date type.
        /// </summary>
        public new string ModTs { 
            get { return this.modTs; }
        }

        public new string RepIntvEnd { 
            get { return this.repIntvEnd; }
        }

        public new string RepIntvStart { 
            get { return this.repIntvStart; }
        }

        public new ulong TotalAvg { 
            get { return this.totalAvg; }
        }

        public new ulong TotalBase { 
            get { return this.totalBase; }
        }

        public new ulong TotalCum { 
            get { return this.totalCum; }
        }

        public new ulong TotalLast { 
            get { return this.totalLast; }
        }

        public new ulong TotalMax { 
            get { return this.totalMax; }
        }

        public new ulong TotalMin { 
            get { return this.totalMin; }
        }

        public new ulong TotalPer { 
            get { return this.totalPer; }
        }

        public new double TotalRate { 
            get { return this.totalRate; }
        }

        public new ushort TotalSpct { 
            get { return this.totalSpct; }
        }

        public new string TotalThr { 
            get { return this.totalThr; }
        }

        public new long TotalTr { 
            get { return this.totalTr; }
        }

        public new ulong TotalTrBase { 
            get { return this.totalTrBase; }
        }

        /// <summary>
        /// Makes a detached object with every field at its default; LoadFromXml or ClassFactory
        /// code is what fills it.
        /// </summary>
        public CompTrnsmtdPkts1qtr() {
        }
	
		/// <summary>
		/// Links the new object to a parent both ways: first it stores the parent reference, then
		/// it puts itself into the parent's children.
		/// </summary>
		public CompTrnsmtdPkts1qtr(ManagedObject pMo) {
			// The parent link is set before registration, so the object already knows its parent
			// when the parent adds it.
			this.SetParentManagedObject(pMo);
			// Assumes pMo is not null; a null parent would fail on the earlier
			// SetParentManagedObject call or here.
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// Replaces the whole first dirty mask instead of adding bits to it, so any earlier mask
        /// value is overwritten.
        /// </summary>
        public override void MarkDirty() {
            // After this call, IsDirty can report a change, which lets WriteXml with
            // WriteXmlOption.Dirty write this element.
            this.dirtyMask0 = FLD_MASK0;
        }

/// <summary>
/// Adds child object to the ClassObject
/// </summary>
/// <param name="mo">Child object to be added</param>
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list without setting the child's parent, unlike the
            // parent constructor, and without checking for duplicates, so adding the same object
            // twice lists it twice.
            child.Add(mo);
        }
        /// <summary>
        /// Uses the class's own element name, so callers get a "compTrnsmtdPkts1qtr" element unless
        /// they pass a name to the other overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload that takes an element name, passing the same option on.
            WriteXml(w, "compTrnsmtdPkts1qtr", option);
        }
        /// <summary>
        /// Writes one element with all fields as attributes and then the children; the caller
        /// supplies the open writer and owns closing the document.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Opens the element here, so every branch below must reach WriteEndElement to keep the
            // XML well formed.
            w.WriteStartElement(localName);
            // Each attribute is written only for WriteXmlOption.All, so a dirty object written in
            // Dirty mode yields an element with no attributes that still holds its children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastBase", XmlConvert.ToString(bcastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastLast", XmlConvert.ToString(bcastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
            // The threshold text is written as stored, with no XmlConvert call, since the field is
            // already a string.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastThr", bcastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(bcastTrBase));
            // childAction has no meta entry but is still written in All mode.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn comes from the base class and is written as stored.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastThr", mcastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // If rn is empty but dn is known, the written rn is derived from dn: the regex removes
            // the longest leading part that ends in a slash outside square brackets, so
            // "uni/tn-a/ap-[x/y]" gives "ap-[x/y]", because the slash inside the brackets leaves
            // the balancing group open and cannot end the match.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status comes from the base class; its meta is the only ReadWrite one here.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalBase", XmlConvert.ToString(totalBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalLast", XmlConvert.ToString(totalLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalThr", totalThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(totalTrBase));

            // Children are written inside this element, before it is closed, and get the same
            // option, so in Dirty mode each child decides alone whether it appears.
            childWriteXml(w, option);
            // Closes the element opened above; in Dirty mode a clean object has already returned
            // before the element was opened, so no close is needed there.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then builds child objects from
        /// nested elements until the element's end tag; the reader must be positioned on this
        /// element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, AciHandle handle = null)
        {
            // Must be read before moving to the attributes, since once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            var isEmpty = reader.IsEmptyElement;
            // The handle is stored first and is also passed to every child built below, so the
            // whole subtree shares it.
            SetHandle(handle);
            // Visits every attribute once in document order; a later attribute with the same
            // meaning can depend on one read earlier, as rn does on dn.
            while( reader.MoveToNextAttribute() ) {
                // The try wraps each attribute alone, so one bad value does not stop the rest from
                // loading.
                try
                {
                    // Matches attribute names exactly and case-sensitively; any other name falls
                    // to the default branch.
                    switch(reader.Name)
                    {
                        // XmlConvert.ToUInt64 throws on text that is not an unsigned integer in
                        // range, and the catch below then keeps the raw text in xtraProperty while
                        // bcastAvg keeps its previous value.
                        case "bcastAvg": this.bcastAvg = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastBase": this.bcastBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastCum": this.bcastCum = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastLast": this.bcastLast = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastMax": this.bcastMax = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastMin": this.bcastMin = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastPer": this.bcastPer = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "bcastRate": this.bcastRate = XmlConvert.ToDouble(reader.Value);
                            break;
                        case "bcastSpct": this.bcastSpct = XmlConvert.ToUInt16(reader.Value);
                            break;
                        // String fields take the value directly and cannot fail here.
                        case "bcastThr": this.bcastThr = reader.Value;
                            break;
                        // Signed parse: "-3" is accepted here, while the same text sent to a
                        // ToUInt64 field would throw.
                        case "bcastTr": this.bcastTr = XmlConvert.ToInt64(reader.Value);
                            break;
                        case "bcastTrBase": this.bcastTrBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "childAction": this.childAction = reader.Value;
                            break;
                        // For example "70000" is above 65535, so ToUInt16 throws an
                        // OverflowException, cnt keeps its old value and xtraProperty["Cnt"]
                        // becomes "70000".
                        case "cnt": this.cnt = XmlConvert.ToUInt16(reader.Value);
                            break;
                        // dn is stored here, and a later rn attribute in the same element uses it
                        // when rn is empty.
                        case "dn": this.dn = reader.Value;
                            break;
                        case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(reader.Value);
                            break;
                        case "mcastAvg": this.mcastAvg = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastBase": this.mcastBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastCum": this.mcastCum = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastLast": this.mcastLast = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastMax": this.mcastMax = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastMin": this.mcastMin = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastPer": this.mcastPer = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "mcastRate": this.mcastRate = XmlConvert.ToDouble(reader.Value);
                            break;
                        case "mcastSpct": this.mcastSpct = XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "mcastThr": this.mcastThr = reader.Value;
                            break;
                        case "mcastTr": this.mcastTr = XmlConvert.ToInt64(reader.Value);
                            break;
                        case "mcastTrBase": this.mcastTrBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "modTs": this.modTs = reader.Value;
                            break;
                        case "repIntvEnd": this.repIntvEnd = reader.Value;
                            break;
                        case "repIntvStart": this.repIntvStart = reader.Value;
                            break;
                        // An empty rn is replaced by the last top-level path segment of dn, cut
                        // with the same regex as in WriteXml; if rn comes before dn in the
                        // attribute order, dn has not been read yet here, so rn stays empty unless
                        // dn was set earlier.
                        case "rn": this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value; 
                            break;
                        case "status": this.status = reader.Value;
                            break;
                        case "totalAvg": this.totalAvg = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalBase": this.totalBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalCum": this.totalCum = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalLast": this.totalLast = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalMax": this.totalMax = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalMin": this.totalMin = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalPer": this.totalPer = XmlConvert.ToUInt64(reader.Value);
                            break;
                        case "totalRate": this.totalRate = XmlConvert.ToDouble(reader.Value);
                            break;
                        case "totalSpct": this.totalSpct = XmlConvert.ToUInt16(reader.Value);
                            break;
                        case "totalThr": this.totalThr = reader.Value;
                            break;
                        case "totalTr": this.totalTr = XmlConvert.ToInt64(reader.Value);
                            break;
                        case "totalTrBase": this.totalTrBase = XmlConvert.ToUInt64(reader.Value);
                            break;
                        // Unknown attributes are kept in xtraProperty under their names with the
                        // first character upper-cased, so "fooBar" becomes "FooBar".
                        default:
		                    // If Add throws, for example because the key is already present, the
		                    // catch below stores the value with the indexer instead.
		                    xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;
	                }

                }
                catch
                {
		            // Handles any failure from the branches above in the same way: the raw text is
		            // stored under the upper-cased name, overwriting an earlier entry for that
		            // key.
		            xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
            }

	        // An empty element such as a self-closing tag has no content and no end tag, so the
	        // method ends after the attributes and leaves the reader where it is.
	        if (!isEmpty){
		        // Reads forward through this element's content; if the reader runs out first, the
		        // loop simply ends.
		        while ( reader.Read() ) {
			        // The first end tag met here is taken as this element's own, which holds only
			        // if each child load below consumes its own end tag.
			        if ( reader.NodeType == XmlNodeType.EndElement ) {
				        return;
			        }
			        // Text, whitespace, comments and other non-element nodes are skipped.
			        if ( reader.NodeType != XmlNodeType.Element ) {
				        continue;
			        }
			        // The child's type is chosen by element name through ClassFactory, then the
			        // child is added to the list before it loads, so even a child that fails
			        // midway is already listed.
			        AciBase child = ClassFactory.CreateObject(reader.Name);
			        this.child.Add(child);
			        // The child is loaded from the same reader and handle, so it advances the
			        // shared reader past its own content before this loop continues.
			        child.LoadFromXml(reader, handle);
		        }
	        }
        }

        /// <summary>
        /// Returns a fixed relative name with no per-instance part, so every instance of this class
        /// gives the same value.
        /// </summary>
        public override string MakeRn() {
            return "CDcompTrnsmtdPkts1qtr" ;
        }
        /// <summary>
        /// Returns the literal text "None" in every case; string.Format with no arguments only
        /// copies the format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
