/*
 * Holds one set of statistics fields named for bytes, pkts and util as a managed object that is
 * filled from an XML element and written back to one. LoadFromXml copies each known attribute into
 * a private field, parsing numbers with XmlConvert, and parks unknown or unparsable attributes in
 * xtraProperty. It then builds child objects from nested elements through ClassFactory. The fields
 * have only getters, so within this class parsing is the only path that changes them. WriteXml
 * emits the same attribute names in a fixed order followed by the children, and MakeRn rebuilds
 * the relative name from index in the shape that Meta records.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 from its base types and uses
	/// them directly in WriteXml and LoadFromXml. This class adds only the statistics fields,
	/// childAction, index and the timestamp strings.
	/// </summary>
	public class EqptIngrTotalHist1h : ManagedObject {
		/// <summary>
		/// Hides the base type's static AccessPrivilege rather than overriding it, so code that
		/// reads the member through the base type at compile time gets the base array. The "admin"
		/// entry here must be kept in step with the privilege list passed to Meta.
		/// </summary>
		public new static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// The ulong counters are parsed with XmlConvert.ToUInt64, so an attribute such as "-1" or
		/// "1.5" throws inside LoadFromXml. When that happens, the raw text lands in xtraProperty
		/// and the field keeps its previous value.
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
		/// The Spct fields are ushort and accept 0 to 65535; "70000" overflows ToUInt16 and is
		/// diverted to xtraProperty instead.
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// The Thr strings are stored exactly as received; the flag-list pattern in the matching
		/// meta is not applied anywhere in this class.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// The Tr values are signed (long, double or sbyte), so negative readings parse, unlike the
		/// unsigned counters beside them.
		/// </summary>
		private long bytesTr;
		/// <summary>
		/// Read from and written to XML but exposed only through a protected internal getter. It
		/// also has no entry in Meta's property list.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// The naming value: MakeRn formats it into the relative name, which is why IndexMeta is
		/// the one property marked Naming.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// Timestamps stay as text; nothing here parses them into DateTime values, so whatever
		/// string the XML held is written back unchanged.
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
		private long pktsTr;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The util values are bytes, 0 to 255, while utilTr below is an sbyte, -128 to 127, so it
		/// alone can hold a negative reading.
		/// </summary>
		private byte utilAvg;
		private byte utilMax;
		private byte utilMin;
		private ushort utilSpct;
		private string utilThr;
		private sbyte utilTr;

		/// <summary>
		/// Each property meta records the property name, the XML attribute name, the CLR type, a
		/// version constant, an access kind, two optional numbers, an optional pattern, a list of
		/// named values and a range list. Every entry in this class carries the same range text
		/// "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The typeof argument mirrors the field's declared type, double here against ulong for the
		/// counters, so changing a field's type means changing its meta too.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed flag names: up to 57 names each
		/// followed by a comma, then at most one more. So "avgMajor,maxCrit" fits, and so do a lone
		/// name and the empty string.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only meta with AccessType.Naming; its value fills the {index} part of the relative
		/// name that MakeRn and Meta's template produce.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern is a four-digit year, month and day, then "T", hours, minutes and
		/// seconds, an optional three-digit fraction and an optional "+hh:mm" offset. This is also
		/// the one meta that lists named values, "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but lists no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
		/// joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
				public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ties together the class name, the XML element name, the relative-name template
		/// "HDeqptIngrTotal1h-{index}", the version, OutputOnly access, the "admin" privilege and
		/// the property metas. Every attribute WriteXml emits has an entry here except childAction,
		/// and Dn, Rn and Status describe inherited fields.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1h","eqptIngrTotalHist1h","HDeqptIngrTotal1h-{index}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta });
		/// <summary>
		/// Bit mask 0x0000000f, covering bits 0 through 3, which MarkDirty stores as this object's
		/// dirty state.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000fu;
				
		/// <summary>
		/// Assigns rather than ORs, so any other bits already set in dirtyMask0 are cleared and the
		/// mask ends as exactly 0x0000000f.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}
		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Leaves every field at its default, zero for numbers and null for strings, until
		/// LoadFromXml fills it.
		/// </summary>
		public EqptIngrTotalHist1h() {
		}
		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's child
		/// collection. A null pMo fails no later than the AddManagedObject call.
		/// </summary>
		public EqptIngrTotalHist1h(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Getters only: LoadFromXml assigns the backing fields directly, so no dirty marking or
		/// validation runs when values arrive.
		/// </summary>
		public ulong BytesAvg { get { return  this.bytesAvg; } }

		public ulong BytesCum { get { return  this.bytesCum; } }

		public ulong BytesMax { get { return  this.bytesMax; } }

		public ulong BytesMin { get { return  this.bytesMin; } }

		public ulong BytesPer { get { return  this.bytesPer; } }

		public double BytesRate { get { return  this.bytesRate; } }

		public double BytesRateAvg { get { return  this.bytesRateAvg; } }

		public double BytesRateMax { get { return  this.bytesRateMax; } }

		public double BytesRateMin { get { return  this.bytesRateMin; } }

		public ushort BytesRateSpct { get { return  this.bytesRateSpct; } }

		public string BytesRateThr { get { return  this.bytesRateThr; } }

		public double BytesRateTr { get { return  this.bytesRateTr; } }

		public ushort BytesSpct { get { return  this.bytesSpct; } }

		public string BytesThr { get { return  this.bytesThr; } }

		public long BytesTr { get { return  this.bytesTr; } }

		/// <summary>
		/// protected internal, so visible to derived types and to code in the same assembly, unlike
		/// the public statistics getters.
		/// </summary>
		protected internal string ChildAction { get { return  this.childAction; } }

		public ushort Cnt { get { return  this.cnt; } }

		/// <summary>
		/// Returns the naming value that MakeRn turns into the relative name; for index 7 that is
		/// "HDeqptIngrTotal1h-7".
		/// </summary>
		public ushort Index { get { return  this.index; } }

		public uint LastCollOffset { get { return  this.lastCollOffset; } }

		public string ModTs { get { return  this.modTs; } }

		public ulong PktsAvg { get { return  this.pktsAvg; } }

		public ulong PktsCum { get { return  this.pktsCum; } }

		public ulong PktsMax { get { return  this.pktsMax; } }

		public ulong PktsMin { get { return  this.pktsMin; } }

		public ulong PktsPer { get { return  this.pktsPer; } }

		public double PktsRate { get { return  this.pktsRate; } }

		public double PktsRateAvg { get { return  this.pktsRateAvg; } }

		public double PktsRateMax { get { return  this.pktsRateMax; } }

		public double PktsRateMin { get { return  this.pktsRateMin; } }

		public ushort PktsRateSpct { get { return  this.pktsRateSpct; } }

		public string PktsRateThr { get { return  this.pktsRateThr; } }

		public double PktsRateTr { get { return  this.pktsRateTr; } }

		public ushort PktsSpct { get { return  this.pktsSpct; } }

		public string PktsThr { get { return  this.pktsThr; } }

		public long PktsTr { get { return  this.pktsTr; } }

		public string RepIntvEnd { get { return  this.repIntvEnd; } }

		public string RepIntvStart { get { return  this.repIntvStart; } }

		public byte UtilAvg { get { return  this.utilAvg; } }

		public byte UtilMax { get { return  this.utilMax; } }

		public byte UtilMin { get { return  this.utilMin; } }

		public ushort UtilSpct { get { return  this.utilSpct; } }

		public string UtilThr { get { return  this.utilThr; } }

		/// <summary>
		/// Signed, unlike the other util getters, so a reading such as -4 is representable.
		/// </summary>
		public sbyte UtilTr { get { return  this.utilTr; } }

		/// <summary>
		/// Casts the argument to AciBase before adding it to child, so a ManagedObject that is not
		/// an AciBase throws InvalidCastException and nothing is added. No parent link is set here,
		/// whereas the pMo constructor sets one for its own object.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses "eqptIngrTotalHist1h" as the element name, the same XML name recorded in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptIngrTotalHist1h", option); // default;
		}
	
		/// <summary>
		/// Writes one element under localName. The option decides whether anything is written at
		/// all and whether attributes are included, and children always receive the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With WriteXmlOption.Dirty, a clean object writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so a dirty object written with the
			// Dirty option yields an element with no attributes, holding only whatever
			// childWriteXml writes.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer)); }
			// XmlConvert.ToString formats doubles culture-invariantly, so a rate of 2.5 is written
			// "2.5", never with a comma as decimal separator.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct)); }
			// String attributes are written as stored, with no check against the meta patterns.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateThr", this.bytesRateThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesThr", this.bytesThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr)); }
			// childAction goes out with the other attributes even though Meta lists no property
			// for it.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(this.index)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateThr", this.pktsRateThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsThr", this.pktsThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
			// When rn is empty but dn is set, the rn attribute is derived from dn. The
			// balancing-group regex removes everything up to and including the last "/" that lies
			// outside square brackets. For "a/b[c/d]" it removes "a/" and writes "b[c/d]", since
			// the "/" inside the brackets is never a split point. A dn with no top-level "/" is
			// written unchanged, and the rn field itself is not updated.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilAvg", XmlConvert.ToString(this.utilAvg)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilMax", XmlConvert.ToString(this.utilMax)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilMin", XmlConvert.ToString(this.utilMin)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilSpct", XmlConvert.ToString(this.utilSpct)); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilThr", this.utilThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("utilTr", XmlConvert.ToString(this.utilTr)); }
			
				// Children are written inside this element, after its attributes and before the
				// end tag, with the same option.
				childWriteXml(w, option);
			w.WriteEndElement();
		}
	
		/// <summary>
		/// Reads one element: attributes first, then nested child elements until this element's end
		/// tag. Acihandle is passed down to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to attributes, because once the reader sits on an attribute
			// IsEmptyElement reports false. Without this, an element like <x a="1"/> would be
			// taken for one with content.
			bool isEmptyTag = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters for rn: its fallback reads
			// dn, so dn must come earlier in the element.
			while (r.MoveToNextAttribute()) {
				// Each attribute is parsed in its own try, so one bad value does not stop the
				// rest. Any exception, such as a FormatException or OverflowException from
				// XmlConvert, stores the raw text in xtraProperty under the name passed through
				// Utils.FirstCharUpper, and the field keeps its previous value.
				try {
					switch (r.Name) {
						case "bytesAvg":
							// For bytesAvg="1500" the field becomes 1500; negative, fractional or
							// out-of-range text makes XmlConvert.ToUInt64 throw instead.
							this.bytesAvg = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "bytesCum":
							this.bytesCum = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "bytesMax":
							this.bytesMax = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "bytesMin":
							this.bytesMin = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "bytesPer":
							this.bytesPer = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "bytesRate":
							this.bytesRate = XmlConvert.ToDouble(r.Value);
							break;
					
						case "bytesRateAvg":
							this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
							break;
					
						case "bytesRateMax":
							this.bytesRateMax = XmlConvert.ToDouble(r.Value);
							break;
					
						case "bytesRateMin":
							this.bytesRateMin = XmlConvert.ToDouble(r.Value);
							break;
					
						case "bytesRateSpct":
							// ToUInt16 accepts 0 to 65535, so bytesRateSpct="65536" throws
							// OverflowException and the catch keeps "65536" in xtraProperty
							// instead.
							this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "bytesRateThr":
							this.bytesRateThr = r.Value;
							break;
					
						case "bytesRateTr":
							this.bytesRateTr = XmlConvert.ToDouble(r.Value);
							break;
					
						case "bytesSpct":
							this.bytesSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "bytesThr":
							this.bytesThr = r.Value;
							break;
					
						case "bytesTr":
							// ToInt64 accepts a leading minus, so bytesTr="-12" parses to -12
							// where the unsigned counters would throw.
							this.bytesTr = XmlConvert.ToInt64(r.Value);
							break;
					
						case "childAction":
							this.childAction = r.Value;
							break;
					
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "dn":
							// dn is stored raw, and it must already be set when an empty rn
							// attribute is read for the fallback below to use it.
							this.dn = r.Value;
							break;
					
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
					
						case "modTs":
							this.modTs = r.Value;
							break;
					
						case "pktsAvg":
							this.pktsAvg = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "pktsCum":
							this.pktsCum = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "pktsMax":
							this.pktsMax = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "pktsMin":
							this.pktsMin = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "pktsPer":
							this.pktsPer = XmlConvert.ToUInt64(r.Value);
							break;
					
						case "pktsRate":
							this.pktsRate = XmlConvert.ToDouble(r.Value);
							break;
					
						case "pktsRateAvg":
							this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
							break;
					
						case "pktsRateMax":
							this.pktsRateMax = XmlConvert.ToDouble(r.Value);
							break;
					
						case "pktsRateMin":
							this.pktsRateMin = XmlConvert.ToDouble(r.Value);
							break;
					
						case "pktsRateSpct":
							this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "pktsRateThr":
							this.pktsRateThr = r.Value;
							break;
					
						case "pktsRateTr":
							this.pktsRateTr = XmlConvert.ToDouble(r.Value);
							break;
					
						case "pktsSpct":
							this.pktsSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "pktsThr":
							this.pktsThr = r.Value;
							break;
					
						case "pktsTr":
							this.pktsTr = XmlConvert.ToInt64(r.Value);
							break;
					
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
					
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
					
						case "rn":
							// An empty rn attribute is replaced by the part of dn after its last
							// top-level "/", using the same regex as WriteXml. If dn is still null
							// or empty at that point, for example because the dn attribute comes
							// later, rn is set to the empty string.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
					
						case "status":
							// status is taken as any text; the Status pattern is not applied here.
							this.status = r.Value;
							break;
					
						case "utilAvg":
							// ToByte accepts 0 to 255, so utilAvg="300" throws OverflowException
							// and ends up in xtraProperty while utilAvg keeps its old value.
							this.utilAvg = XmlConvert.ToByte(r.Value);
							break;
					
						case "utilMax":
							this.utilMax = XmlConvert.ToByte(r.Value);
							break;
					
						case "utilMin":
							this.utilMin = XmlConvert.ToByte(r.Value);
							break;
					
						case "utilSpct":
							this.utilSpct = XmlConvert.ToUInt16(r.Value);
							break;
					
						case "utilThr":
							this.utilThr = r.Value;
							break;
					
						case "utilTr":
							// ToSByte covers -128 to 127, so utilTr="-5" parses while "200"
							// overflows.
							this.utilTr = XmlConvert.ToSByte(r.Value);
							break;

						// Attributes with no matching field are kept in xtraProperty. If Add
						// throws, the catch below stores the value through the indexer instead.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// rawattribute
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag to read, so returning here leaves the
			// reader on its last attribute.
			if (isEmptyTag) { return; }
			// Reads forward over this element's content; if r.Read returns false at the end of
			// input, the method simply returns.
			while (r.Read()) {
				// The first end tag seen here is this element's own: each child's LoadFromXml
				// stops on the child's end tag, and the next Read steps past it.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				// Text, whitespace, comments and other non-element nodes between children are
				// ignored.
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The element name selects the class through ClassFactory, and the cast requires
				// the created object to derive from AciBase.
				AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in child even if its own
				// LoadFromXml throws part way.
				child.Add(ch);
				// Recurses with the reader on the child's start tag and the same handle. On return
				// the reader is on the child's end tag or, for an empty child, still within its
				// start tag, and the next Read moves on.
				ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from index alone, matching Meta's template. Index 12 gives
		/// "HDeqptIngrTotal1h-12", and index 0, the default before loading, gives
		/// "HDeqptIngrTotal1h-0".
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDeqptIngrTotal1h-{0}",
				this.index.ToString()
			);
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's state; string.Format with no
		/// placeholders and no arguments returns the format string as is.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
