/*
 * Represents a read-only managed object holding byte and packet counter statistics, and its values
 * arrive only through XML. LoadFromXml parses each attribute of the element into a typed private
 * field. Unknown or unparsable attributes go into xtraProperty, and nested elements become child
 * objects created through ClassFactory. WriteXml reverses this: it emits every field as an
 * attribute when the option is All, and passes children to childWriteXml whenever it writes the
 * element at all. The static metadata describes the same properties, with index as the naming
 * property that MakeRn turns into the relative name. No member other than LoadFromXml assigns the
 * private fields, so the getters return defaults until an element has been loaded.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	using Calranex.Aci;public class CoppDropHist1h : ManagedObject
	{
		/// <summary>
		/// Byte counters are parsed with XmlConvert.ToUInt64. A value that is negative or beyond
		/// the ulong range makes the parse throw, so the field keeps its old value and the raw text
		/// goes to xtraProperty instead.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesCum;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateMax;
		private double bytesRateMin;
		/// <summary>
		/// Spct values are ushort. An incoming value above 65535, for example 70000, fails
		/// XmlConvert.ToUInt16 and is stored as text in xtraProperty while this field stays
		/// unchanged.
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// Threshold strings are copied verbatim. The pattern in BytesRateThrMeta describes them as
		/// a comma-separated list of names, but LoadFromXml does not check them against it.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// Unlike the other byte counters, this one is a signed long parsed with ToInt64, so a
		/// negative value such as -20 loads normally.
		/// </summary>
		private long bytesTr;
		/// <summary>
		/// This is parsed and written like the other attributes but has no entry in Meta's property
		/// list, and it is exposed only through the protected internal ChildAction.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// This is the naming property: MakeRn appends its decimal value to the fixed prefix, and
		/// IndexMeta is the only property metadata marked AccessType.Naming.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// The timestamp strings modTs, repIntvEnd and repIntvStart are held as text rather than
		/// DateTime, so no parsing or time-zone conversion happens on load or write.
		/// </summary>
		private string modTs;
		private ulong pktsAvg;
		private ulong pktsCum;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private double pktsRateAvg;
		private double pktsRateMax;
		private double pktsRateMin;
		private ushort pktsRateSpct;
		private string pktsRateThr;
		private double pktsRateTr;
		private ushort pktsSpct;
		private string pktsThr;
		/// <summary>
		/// This is signed like bytesTr and parsed with ToInt64, so negative values are accepted
		/// here too.
		/// </summary>
		private long pktsTr;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Only the low four bits are set. MarkDirty stores this whole value into dirtyMask0 rather
		/// than combining it with what was there, so any bits dirtyMask0 held before are replaced.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		/// <summary>
		/// The same two privilege names are repeated literally in Meta's constructor. Editing this
		/// array does not change Meta, so both must be edited together.
		/// </summary>
		public static string[] AccessPrivilege = { "access-qos", "admin" };
		/// <summary>
		/// Each property metadata entry carries the property name in two spellings, its CLR type
		/// and an access kind. Every entry here is ReadOnly except IndexMeta, which is Naming, and
		/// StatusMeta, which is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern accepts up to 57 names, each followed by a comma, and then at most one more
		/// name, so a value can hold at most 58 names. For example, "avgCrit,maxWarn" fits as one
		/// name with its comma followed by a final name.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This uses the same name-list pattern as BytesRateThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// The type is declared as long to match the signed bytesTr field; PktsTrMeta does the same
		/// for pktsTr.
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// DnMeta and RnMeta are the only entries that pass two numeric values where every other
		/// entry passes null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This is the only metadata entry with AccessType.Naming; its property fills the {index}
		/// slot in Meta's naming template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// The pattern describes a four-digit year, month 01–12, day 00–31, hour 00–23, then
		/// minutes and seconds, an optional three-digit fraction and an optional offset written
		/// with a plus sign only. ModTs alone also passes the two strings "defaultValue" and
		/// "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This uses the same name-list pattern as BytesRateThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This uses the same name-list pattern as BytesRateThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This uses the same timestamp pattern as ModTsMeta, with an empty array where ModTs lists
		/// its two extra strings.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{
			"0-4294967295"
		});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// This is the only ReadWrite property. Its pattern allows up to three of created, modified
		/// and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{
			"0-4294967295"
		});
		/// <summary>
		/// Class-level metadata: the second name matches the element name written by WriteXml's
		/// default overload, and the third is the naming template that MakeRn fills with index, so
		/// index 7 gives "HDcoppDrop1h-7". The property array repeats every property meta declared
		/// above, in the same order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1h", "coppDropHist1h", "HDcoppDrop1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
			"access-qos", "admin"
		}, new AciPropertyMeta[]{
			BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
		/// <summary>
		/// The public properties have getters only, so their values change solely through
		/// LoadFromXml.
		/// </summary>
		public ulong BytesAvg
		{
			get
			{
				return bytesAvg;
			}
		}
		
		public ulong BytesCum
		{
			get
			{
				return bytesCum;
			}
		}
		
		public ulong BytesMax
		{
			get
			{
				return bytesMax;
			}
		}
		
		public ulong BytesMin
		{
			get
			{
				return bytesMin;
			}
		}
		
		public ulong BytesPer
		{
			get
			{
				return bytesPer;
			}
		}
		
		public double BytesRate
		{
			get
			{
				return bytesRate;
			}
		}
		
		public double BytesRateAvg
		{
			get
			{
				return bytesRateAvg;
			}
		}
		
		public double BytesRateMax
		{
			get
			{
				return bytesRateMax;
			}
		}
		
		public double BytesRateMin
		{
			get
			{
				return bytesRateMin;
			}
		}
		
		public ushort BytesRateSpct
		{
			get
			{
				return bytesRateSpct;
			}
		}
		
		/// <summary>
		/// This returns the raw comma-separated threshold text exactly as it was loaded, with no
		/// splitting.
		/// </summary>
		public string BytesRateThr
		{
			get
			{
				return bytesRateThr;
			}
		}
		
		public double BytesRateTr
		{
			get
			{
				return bytesRateTr;
			}
		}
		
		public ushort BytesSpct
		{
			get
			{
				return bytesSpct;
			}
		}
		
		public string BytesThr
		{
			get
			{
				return bytesThr;
			}
		}
		
		/// <summary>
		/// This is signed, unlike the other byte counters, so callers must allow for negative
		/// values.
		/// </summary>
		public long BytesTr
		{
			get
			{
				return bytesTr;
			}
		}
		
		/// <summary>
		/// This is protected internal rather than public, so only derived types and this assembly
		/// can read the childAction value loaded from XML.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}
		
		/// <summary>
		/// The value is zero until a loaded element supplies an index attribute, so MakeRn on a
		/// fresh object gives "HDcoppDrop1h-0".
		/// </summary>
		public ushort Index
		{
			get
			{
				return index;
			}
		}
		
		/// <summary>
		/// This is parsed with XmlConvert.ToUInt32, so a value above 4294967295 lands in
		/// xtraProperty instead of here.
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}
		
		/// <summary>
		/// This returns the timestamp text unparsed, or null if no modTs attribute has been loaded.
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		
		public ulong PktsAvg
		{
			get
			{
				return pktsAvg;
			}
		}
		
		public ulong PktsCum
		{
			get
			{
				return pktsCum;
			}
		}
		
		public ulong PktsMax
		{
			get
			{
				return pktsMax;
			}
		}
		
		public ulong PktsMin
		{
			get
			{
				return pktsMin;
			}
		}
		
		public ulong PktsPer
		{
			get
			{
				return pktsPer;
			}
		}
		
		public double PktsRate
		{
			get
			{
				return pktsRate;
			}
		}
		
		public double PktsRateAvg
		{
			get
			{
				return pktsRateAvg;
			}
		}
		
		public double PktsRateMax
		{
			get
			{
				return pktsRateMax;
			}
		}
		
		public double PktsRateMin
		{
			get
			{
				return pktsRateMin;
			}
		}
		
		public ushort PktsRateSpct
		{
			get
			{
				return pktsRateSpct;
			}
		}
		
		public string PktsRateThr
		{
			get
			{
				return pktsRateThr;
			}
		}
		
		public double PktsRateTr
		{
			get
			{
				return pktsRateTr;
			}
		}
		
		public ushort PktsSpct
		{
			get
			{
				return pktsSpct;
			}
		}
		
		public string PktsThr
		{
			get
			{
				return pktsThr;
			}
		}
		
		/// <summary>
		/// This is signed like BytesTr, matching its ToInt64 parsing.
		/// </summary>
		public long PktsTr
		{
			get
			{
				return pktsTr;
			}
		}
		
		/// <summary>
		/// RepIntvEnd and RepIntvStart return text in the shared timestamp form, and nothing here
		/// compares the two values.
		/// </summary>
		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}
		
		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}
		
		/// <summary>
		/// This appends without checking for duplicates and without setting the child's parent; the
		/// constructor that takes a parent wires both directions.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase) mo);
		}
		
		/// <summary>
		/// This replaces dirtyMask0 with FLD_MASK0, which makes the Dirty option of WriteXml write
		/// this element.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// This leaves every field at its default (zero, or null for strings) until LoadFromXml
		/// fills it in.
		/// </summary>
		public CoppDropHist1h()
		{
		}
		
		/// <summary>
		/// Sets this object's parent first and then registers it with the parent, so the link
		/// exists in both directions. With a null pMo, the AddManagedObject call throws
		/// NullReferenceException if nothing earlier did.
		/// </summary>
		public CoppDropHist1h(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Uses "coppDropHist1h" as the element name, matching the second name in Meta; the other
		/// overload lets a caller choose a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "coppDropHist1h", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even its children.
			// A dirty one writes only its start and end tags plus children, because every
			// attribute below is gated on All.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Numeric fields go through XmlConvert.ToString, so they use the invariant XML format
			// that LoadFromXml's XmlConvert parsers read back. String fields are written as
			// stored.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", bytesRateThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			// childAction is written here even though Meta lists no property for it.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// dn is emitted before rn, which is the order LoadFromXml needs in order to derive rn
			// from dn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", pktsRateThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, the relative name is computed instead. The regex
			// removes everything up to the last slash that is not inside square brackets. The d
			// balancing group tracks bracket depth, and the (?(d)(?!)) test rejects a slash while
			// a bracket is open. For example, "x/y/HDcoppDrop1h-4" gives "HDcoppDrop1h-4", and
			// "x/a-[p/q]" gives "a-[p/q]". A dn with no such slash is returned unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children are written after all attributes, because XmlWriter requires attributes
			// before any child content.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is captured before the attribute loop because MoveToNextAttribute leaves the
			// reader on attribute nodes, where IsEmptyElement reports false. Checking afterwards
			// would send a self-closing element into the child loop.
			var empty = r.IsEmptyElement;
			// The handle is stored before parsing and later passed to every child's LoadFromXml,
			// so the whole subtree shares it.
			SetHandle(Acihandle);
			// Attributes are visited in document order, and each one assigns its field directly,
			// so a later attribute can depend on an earlier one, as rn does on dn.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "bytesAvg":
							bytesAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesCum":
							bytesCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMax":
							bytesMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMin":
							bytesMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesPer":
							bytesPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesRate":
							bytesRate = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateAvg":
							bytesRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMax":
							bytesRateMax = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMin":
							bytesRateMin = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateSpct":
							bytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							bytesRateThr = (r.Value);
							break;
						case "bytesRateTr":
							bytesRateTr = XmlConvert.ToDouble(r.Value);
							break;
						case "bytesSpct":
							bytesSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesThr":
							bytesThr = (r.Value);
							break;
						case "bytesTr":
							// ToInt64 accepts a leading minus sign, so a negative bytesTr loads
							// without falling into the catch block.
							bytesTr = XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							childAction = (r.Value);
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						// dn must be read before rn so that the fallback in the rn case can see
						// it.
						case "dn":
							dn = (r.Value);
							break;
						case "index":
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = (r.Value);
							break;
						case "pktsAvg":
							pktsAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsCum":
							pktsCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMax":
							pktsMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMin":
							pktsMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsPer":
							pktsPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsRate":
							pktsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateAvg":
							pktsRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMax":
							pktsRateMax = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMin":
							pktsRateMin = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateSpct":
							pktsRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsRateThr":
							pktsRateThr = (r.Value);
							break;
						case "pktsRateTr":
							pktsRateTr = XmlConvert.ToDouble(r.Value);
							break;
						case "pktsSpct":
							pktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsThr":
							pktsThr = (r.Value);
							break;
						case "pktsTr":
							pktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							repIntvEnd = (r.Value);
							break;
						case "repIntvStart":
							repIntvStart = (r.Value);
							break;
						case "rn":
							// An empty rn attribute is replaced by the tail of dn, computed with
							// the same regex as WriteXml. If dn comes after rn in the element, or
							// is absent, the empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
							break;
						case "status":
							status = (r.Value);
							break;
						default:
							// Unknown attribute names are kept, keyed by the name passed through
							// Utils.FirstCharUpper, so they are not lost. If this Add throws, the
							// catch below stores the value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception) {
					// This is reached when a parse fails: for example, cnt="70000" overflows
					// ushort and bytesAvg="-1" is not a valid ulong. The field keeps its previous
					// value, and the raw text is stored through the indexer, which overwrites any
					// earlier entry with the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag, so reading further would consume
			// nodes that belong to the parent.
			if (empty)
				return;
			// Each child element is handed to a new object whose LoadFromXml reads through the
			// child's own end tag, so the next EndElement seen here closes this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				// ClassFactory chooses the type from the element name. The child is added to the
				// list before it loads, so it stays listed even if its own loading throws.
				AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			// Builds the relative name from the fixed prefix and index in decimal, so index 12
			// gives "HDcoppDrop1h-12", matching Meta's naming template.
			return string.Format("{0}{1}", "HDcoppDrop1h-", this.index.ToString());
		}
		
		public string MakePDn()
		{
			// Returns the fixed string "None" regardless of state; string.Format with one
			// placeholder and one argument adds nothing to it.
			return string.Format("{0}", "None");
		}
	}
}
