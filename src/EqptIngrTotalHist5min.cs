/*
 * Holds one ingress-traffic statistics record (byte, packet and utilization counters with their
 * rate, trend and threshold values) as a managed object that is read from and written to XML.
 * Static descriptors give each attribute's name, CLR type, access type and optional pattern, and
 * Meta gathers them with the element name and the relative-name template. LoadFromXml is the only
 * code here that assigns the private fields: it copies each attribute of the current element into
 * its field, keeps unknown or unparsable ones in xtraProperty, and then builds child objects
 * through ClassFactory. WriteXml emits the same attribute names and then the children, and MakeRn
 * rebuilds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {						
	public class EqptIngrTotalHist5min : ManagedObject {
	
		/// <summary>
		/// Lists the same single privilege as Meta's privilege argument, but the two arrays are
		/// separate objects, so changing this one does not change what Meta holds.
		/// </summary>
		public static string [] AccessPrivilege = { "admin" };
		/// <summary>
		/// Each descriptor passes, in order, the property name, its XML attribute name, the CLR
		/// type of the backing field, a version constant, an access type, two optional unsigned
		/// bounds, an optional pattern, a string array and a range array. The CLR type here agrees
		/// with the parser that LoadFromXml uses for the same attribute, such as ulong here and
		/// XmlConvert.ToUInt64 there, so changing one without the other makes them disagree.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The Spct values are ushort (0 to 65535); a text such as "70000" overflows
		/// XmlConvert.ToUInt16 in LoadFromXml and ends up in xtraProperty instead of the field.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern accepts from zero to 57 names, each followed by a comma, and then an
		/// optional final name; "maxCrit,avgWarn" matches as one repetition plus the final name,
		/// and the empty string matches too because both parts may be absent. LoadFromXml stores
		/// the value verbatim without checking it against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Same threshold-name pattern as BytesRateThrMeta; PktsThr, PktsRateThr and UtilThr repeat
		/// it, so a change to the allowed names has to be made in each copy.
		/// </summary>
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The Tr values are signed (long here, double for the rate trends, sbyte for UtilTr),
		/// unlike the unsigned counters, so a negative text such as "-20" parses.
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only descriptors here that pass explicit bounds, 0 and 256, in place
		/// of empty nullables.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Index is the only descriptor with AccessType.Naming; its value is what fills "{index}"
		/// in Meta's template and what MakeRn appends.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
		/// minutes and seconds, an optional three-digit fraction and an optional offset that must
		/// start with "+". ModTs is the only descriptor whose string array is non-empty;
		/// "defaultValue" and "never" contain no digits, so the pattern alone would not match them.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Same timestamp pattern as ModTs, but with an empty string array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only descriptor marked ReadWrite; the pattern allows up to three of
		/// created, modified and deleted joined by commas, for example "created,modified". The
		/// status field itself is not declared in this class and comes from the base type.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(), new uint?(), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The Util values are byte (0 to 255); "300" overflows XmlConvert.ToByte and the raw text
		/// goes to xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Combines the class name, the XML element name that the first WriteXml overload uses, the
		/// relative-name template that MakeRn reproduces, the OutputOnly access type, the privilege
		/// list and the property descriptors. The descriptors are in alphabetical attribute order,
		/// the same order WriteXml emits them, except childAction, which is read and written but
		/// has no descriptor.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist5min", "eqptIngrTotalHist5min", "HDeqptIngrTotal5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta});											
	
		/// <summary>
		/// Every numeric field starts at 0 and every string at null; an attribute absent from the
		/// XML leaves the default in place, so a 0 here cannot be told apart from a value that was
		/// never sent.
		/// </summary>
		ulong bytesAvg = 0;
		ulong bytesCum = 0;
		ulong bytesMax = 0;
		ulong bytesMin = 0;
		ulong bytesPer = 0;
		double bytesRate = 0;
		double bytesRateAvg = 0;
		double bytesRateMax = 0;
		double bytesRateMin = 0;
		ushort bytesRateSpct = 0;
		/// <summary>
		/// The threshold strings stay null until their attribute is read, and WriteXml passes them
		/// unchanged to WriteAttributeString.
		/// </summary>
		string bytesRateThr = null;
		double bytesRateTr = 0;
		ushort bytesSpct = 0;
		string bytesThr = null;
		long bytesTr = 0;
		/// <summary>
		/// Has no descriptor in Meta, yet LoadFromXml and WriteXml handle it like the described
		/// attributes.
		/// </summary>
		string childAction = null;
		ushort cnt = 0;
		/// <summary>
		/// Defaults to 0, so calling MakeRn before any XML is loaded yields
		/// "HDeqptIngrTotal5min-0".
		/// </summary>
		ushort index = 0;
		uint lastCollOffset = 0;
		string modTs = null;
		ulong pktsAvg = 0;
		ulong pktsCum = 0;
		ulong pktsMax = 0;
		ulong pktsMin = 0;
		ulong pktsPer = 0;
		double pktsRate = 0;
		double pktsRateAvg = 0;
		double pktsRateMax = 0;
		double pktsRateMin = 0;
		ushort pktsRateSpct = 0;
		string pktsRateThr = null;
		double pktsRateTr = 0;
		ushort pktsSpct = 0;
		string pktsThr = null;
		long pktsTr = 0;
		string repIntvEnd = null;
		string repIntvStart = null;
		byte utilAvg = 0;
		byte utilMax = 0;
		byte utilMin = 0;
		ushort utilSpct = 0;
		string utilThr = null;
		sbyte utilTr = 0;
		
		/// <summary>
		/// 15 is binary 1111, the four low bits; MarkDirty copies it into the inherited dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		
		#region ManagedObject Support
		/// <summary>
		/// Creates a detached object with every field at its default; no parent link is made.
		/// </summary>
		public EqptIngrTotalHist5min() {
		}

		/// <summary>
		/// Links the parent first and then registers this object with it; a null pMo throws
		/// NullReferenceException at the AddManagedObject call at the latest.
		/// </summary>
		public EqptIngrTotalHist5min(ManagedObject pMo) {
			//Set parent managed object
			this.SetParentManagedObject(pMo);
			//Add ManagedObject to it's parent
			pMo.AddManagedObject(this);
		}

		//Set dirty mask
		public override void MarkDirty() {
			// Assigns instead of OR-ing, so whatever bits dirtyMask0 held before are replaced by
			// exactly the four low bits.
			dirtyMask0 = FLD_MASK0;
		}

		private static System.Collections.Generic.Dictionary<string,int> propertyIndex = null;


		/// <summary>
		/// None of these properties has a setter and the fields are private, so within this class
		/// only LoadFromXml changes them; to get new values, load new XML.
		/// </summary>
		public ulong BytesAvg {
			get {
				return this.bytesAvg;
			}
		}

		public ulong BytesCum {
			get {
				return this.bytesCum;
			}
		}

		public ulong BytesMax {
			get {
				return this.bytesMax;
			}
		}

		public ulong BytesMin {
			get {
				return this.bytesMin;
			}
		}

		public ulong BytesPer {
			get {
				return this.bytesPer;
			}
		}

		public double BytesRate {
			get {
				return this.bytesRate;
			}
		}

		public double BytesRateAvg {
			get {
				return this.bytesRateAvg;
			}
		}

		public double BytesRateMax {
			get {
				return this.bytesRateMax;
			}
		}

		public double BytesRateMin {
			get {
				return this.bytesRateMin;
			}
		}

		public ushort BytesRateSpct {
			get {
				return this.bytesRateSpct;
			}
		}

		public string BytesRateThr {
			get {
				return this.bytesRateThr;
			}
		}

		public double BytesRateTr {
			get {
				return this.bytesRateTr;
			}
		}

		public ushort BytesSpct {
			get {
				return this.bytesSpct;
			}
		}

		public string BytesThr {
			get {
				return this.bytesThr;
			}
		}

		public long BytesTr {
			get {
				return this.bytesTr;
			}
		}

		/// <summary>
		/// Unlike the other getters this one is protected internal, so callers outside the assembly
		/// that do not derive from this class cannot read it.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public ushort Index {
			get {
				return this.index;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		public ulong PktsAvg {
			get {
				return this.pktsAvg;
			}
		}

		public ulong PktsCum {
			get {
				return this.pktsCum;
			}
		}

		public ulong PktsMax {
			get {
				return this.pktsMax;
			}
		}

		public ulong PktsMin {
			get {
				return this.pktsMin;
			}
		}

		public ulong PktsPer {
			get {
				return this.pktsPer;
			}
		}

		public double PktsRate {
			get {
				return this.pktsRate;
			}
		}

		public double PktsRateAvg {
			get {
				return this.pktsRateAvg;
			}
		}

		public double PktsRateMax {
			get {
				return this.pktsRateMax;
			}
		}

		public double PktsRateMin {
			get {
				return this.pktsRateMin;
			}
		}

		public ushort PktsRateSpct {
			get {
				return this.pktsRateSpct;
			}
		}

		public string PktsRateThr {
			get {
				return this.pktsRateThr;
			}
		}

		public double PktsRateTr {
			get {
				return this.pktsRateTr;
			}
		}

		public ushort PktsSpct {
			get {
				return this.pktsSpct;
			}
		}

		public string PktsThr {
			get {
				return this.pktsThr;
			}
		}

		public long PktsTr {
			get {
				return this.pktsTr;
			}
		}

		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		public byte UtilAvg {
			get {
				return this.utilAvg;
			}
		}

		public byte UtilMax {
			get {
				return this.utilMax;
			}
		}

		public byte UtilMin {
			get {
				return this.utilMin;
			}
		}

		public ushort UtilSpct {
			get {
				return this.utilSpct;
			}
		}

		public string UtilThr {
			get {
				return this.utilThr;
			}
		}

		public sbyte UtilTr {
			get {
				return this.utilTr;
			}
		}

		/// <summary>
		/// Appends to the inherited child list after casting to AciBase; unlike the constructor
		/// that takes a parent, it sets no parent link on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) { this.child.Add((AciBase) mo); }
								
		/// <summary>
		/// Uses the fixed element name that matches Meta's XML name, so output from this overload
		/// reads back under the same name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptIngrTotalHist5min", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		    // In Dirty mode a clean object writes nothing at all, not even its start tag or its
		    // children.
		    if (option == WriteXmlOption.Dirty && !this.IsDirty())
			    return;
		    w.WriteStartElement(localName);
		    // Each attribute is written only when option equals the enum's zero value,
		    // default(WriteXmlOption); for any other option the element is written bare, holding
		    // only its children. So Dirty mode on a dirty object emits the tag and children but
		    // none of these values.
		    if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct)); }
			// String fields go out as stored, with no check against the descriptor patterns.
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateThr", this.bytesRateThr); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesThr", this.bytesThr); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("childAction", this.childAction); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); }
			// dn is inherited and written as held; it is not rebuilt from the parent or from
			// MakeRn.
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("dn", this.dn); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("modTs", this.modTs); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateThr", this.pktsRateThr); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsThr", this.pktsThr); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
			// When rn is empty and dn is not, rn is taken from dn by removing the longest prefix
			// that ends in "/" with square brackets balanced, using a .NET balancing group d that
			// pushes on "[" and pops on "]". For dn "a/b[c/d]/HDeqptIngrTotal5min-3" the removed
			// prefix is "a/b[c/d]/", giving "HDeqptIngrTotal5min-3"; the slash inside the brackets
			// is not an end point because d is unbalanced there. If no such slash exists, Replace
			// finds no match and returns the whole dn.
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("status", this.status); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(this.utilAvg)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(this.utilMax)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(this.utilMin)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(this.utilSpct)); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilThr", this.utilThr); }
			if (option == default(WriteXmlOption)) { w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(this.utilTr)); }
			// Children are written after the attributes and before the end tag, so they nest
			// inside this element, and the same option passes down to them.
			this.childWriteXml(w, option);
		    w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this object's start element; it reads that element's attributes
		/// and, unless the element is self-closing, every node up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		    // Must be read before moving to the attributes, because IsEmptyElement reports only on
		    // an element node and returns false once the reader sits on an attribute.
		    bool isEmptyElement = r.IsEmptyElement;
		
			// The handle is stored before any parsing and the same handle is later passed to each
			// child.
			SetHandle(Acihandle);
			
			// The loop has no braces, so the try/catch alone is its body; each attribute is
			// handled on its own and a failed conversion affects only that attribute.
			while (r.MoveToNextAttribute())
				try {
				// Names match case-sensitively, so an attribute spelled "BytesAvg" is not matched
				// here and falls through to the default case.
				switch (r.Name) {
					case "bytesAvg":
						// ToUInt64 throws OverflowException on "-1" and FormatException on "abc";
						// both are caught below, and the field keeps its previous value.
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
						// Parsed as signed long, so "-20" is accepted here while the same text
						// fails for the ulong counters.
						this.bytesTr = XmlConvert.ToInt64(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// rn derivation below reads dn, so it only works if this attribute has
						// already been seen.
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
						// dn is consulted only as read so far: with dn="x/HDeqptIngrTotal5min-2"
						// before an empty rn, rn becomes "HDeqptIngrTotal5min-2", but if the empty
						// rn comes first, dn is still unset and rn stays empty. A non-empty rn is
						// kept as sent.
						this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "utilAvg":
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
						// Accepts -128 to 127; "200" overflows XmlConvert.ToSByte and is caught,
						// leaving utilTr unchanged.
						this.utilTr = XmlConvert.ToSByte(r.Value);
						break;
					
						default:
							// Unknown attribute names are kept with their raw values under a key
							// made by Utils.FirstCharUpper; if this Add throws, the catch below
							// stores the same key and value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					} catch (Exception ) {
					// Reached when a conversion or the Add above throws; for bytesAvg="12.5"
					// ToUInt64 raises FormatException, the field stays as it was, and "12.5" is
					// saved under the key made from "bytesAvg", replacing any earlier value for
					// it.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
		
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmptyElement) return;
		
			// Stops at the first end tag at this level, which is this element's own end, because
			// each child's LoadFromXml consumes its subtree through its own end tag.
			while (r.Read()) {
			    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				break;
			    // Text, whitespace, comments and any other non-element nodes between children are
			    // skipped.
			    if (r.NodeType != System.Xml.XmlNodeType.Element)
				continue;
			    // Every child element is created through ClassFactory from its element name and
			    // added before it is loaded; exceptions from creation or loading are not caught
			    // here, so a child that fails midway stays in the list.
			    AciBase child = ClassFactory.CreateObject(r.Name);
			    this.child.Add(child);
			    // Recurses with the same handle, leaving the reader positioned for the next
			    // sibling or this element's end tag.
			    child.LoadFromXml(r, Acihandle);
			}		
		}
		
		/// <summary>
		/// Concatenates the prefix with the index, so index 7 gives "HDeqptIngrTotal5min-7", the
		/// same text that Meta's "{index}" template produces.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDeqptIngrTotal5min" + "-" + "{0}", this.index.ToString());
		}
		
		/// <summary>
		/// Returns the constant "None"; nothing in this object feeds into it.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion						
	}
}
