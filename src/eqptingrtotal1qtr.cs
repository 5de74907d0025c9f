/*
 * Holds the byte, packet and utilization readings of one reporting interval, plus their
 * aggregates, as a read-only managed object whose public surface is getters only. Values enter the
 * fields through LoadFromXml, which walks the attributes of the current element and converts each
 * one with XmlConvert into its typed field. Any attribute that is unknown or fails to convert is
 * parked as raw text in xtraProperty, and nested elements are built through ClassFactory and
 * loaded recursively. WriteXml reverses this, emitting every field as an attribute and then the
 * children. The static descriptors give the surrounding framework each property's names, type,
 * access and pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
	#pragma warning disable 1591
	/// <summary>
	/// Derives from ManagedObject. Beyond the fields declared below, it also reads and writes dn,
	/// rn, status, dirtyMask0, child and xtraProperty, none of which are declared in this class
	/// body.
	/// </summary>
	public class EqptIngrTotal1qtr : ManagedObject
	{
		/// <summary>
		/// MarkDirty copies this value into dirtyMask0. With 0x0f, that sets the four low bits and
		/// clears every higher bit.
		/// </summary>
		private const uint FLD_MASK0 = 0x0fu;
		/// <summary>
		/// Byte counters are ulong, and LoadFromXml fills them with XmlConvert.ToUInt64. A negative
		/// or non-numeric attribute therefore fails to convert, and this field keeps its previous
		/// value.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesBase;
		private ulong bytesCum;
		private ulong bytesLast;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateLast;
		private double bytesRateMax;
		private double bytesRateMin;
		/// <summary>
		/// ushort fields such as this one accept 0 to 65535 when loaded. A larger attribute value
		/// overflows, and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// Stored exactly as read from the attribute. LoadFromXml does not check it against the
		/// pattern in BytesRateThrMeta.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private double bytesRateTrBase;
		private double bytesRateTtl;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// Signed long, unlike the unsigned counters beside it. A value such as "-5" is accepted
		/// here but would be rejected for bytesTrBase.
		/// </summary>
		private long bytesTr;
		private ulong bytesTrBase;
		/// <summary>
		/// Read and written as plain text. The only way to read it is the protected internal
		/// ChildAction property.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// Unsigned 32-bit value, parsed with XmlConvert.ToUInt32. The accepted range is 0 to
		/// 4294967295.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Timestamp text, stored without parsing. ModTsMeta describes its expected shape.
		/// </summary>
		private string modTs;
		private ulong pktsAvg;
		private ulong pktsBase;
		private ulong pktsCum;
		private ulong pktsLast;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private double pktsRateAvg;
		private double pktsRateLast;
		private double pktsRateMax;
		private double pktsRateMin;
		private ushort pktsRateSpct;
		private string pktsRateThr;
		private double pktsRateTr;
		private double pktsRateTrBase;
		private double pktsRateTtl;
		private ushort pktsSpct;
		private string pktsThr;
		/// <summary>
		/// Signed like bytesTr, while pktsTrBase stays unsigned.
		/// </summary>
		private long pktsTr;
		private ulong pktsTrBase;
		/// <summary>
		/// Interval end and start are held as raw strings. They are never converted to DateTime in
		/// this class.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Utilization readings are bytes, so each loaded value must fall between 0 and 255. A
		/// value of "256" overflows and lands in xtraProperty.
		/// </summary>
		private byte utilAvg;
		private byte utilLast;
		private byte utilMax;
		private byte utilMin;
		private ushort utilSpct;
		private string utilThr;
		/// <summary>
		/// The only sbyte field, with a range of -128 to 127. It is parsed with XmlConvert.ToSByte,
		/// so "200" fails conversion and is kept as raw text.
		/// </summary>
		private sbyte utilTr;
		private byte utilTrBase;
		/// <summary>
		/// Running utilization total held as a signed 64-bit value.
		/// </summary>
		private long utilTtl;

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Public, static and not readonly, so any code can replace the array or its element. It
		/// holds the same "admin" entry that Meta receives.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// Each descriptor pairs a PascalCase name with the camelCase XML attribute name used by
		/// WriteXml and LoadFromXml. It also gives the CLR type, version and access type. Every
		/// descriptor here passes the same final range string, whose upper bound 4294967295 equals
		/// UInt32.MaxValue.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta( "BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta( "BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta( "BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta( "BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta( "BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta( "BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta( "BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta( "BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta( "BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta( "BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta( "BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta( "BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta( "BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// The pattern allows up to 57 names, each followed by a comma, and then at most one more
		/// name, so at most 58 names in total. Both quantifiers permit zero, so an empty string
		/// matches as well. For example, "maxCrit,avgMajor" matches as one comma-terminated
		/// repetition plus a final name.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta( "BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta( "BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta( "BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta( "BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta( "BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta( "BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Declared as typeof(long), which mirrors the signed field, while BytesTrBaseMeta on the
		/// next line declares ulong.
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta( "BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta( "BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Dn and Rn are the only descriptors that pass 0 and 256 in the two positions that are
		/// null everywhere else.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// The pattern requires a four-digit year, a month from 01 to 12, a day from 00 to 31, T,
		/// an hour from 00 to 23, and minutes and seconds from 00 to 59. After that come an
		/// optional dot with three digits and an optional offset that begins with "+". Only ModTs
		/// lists named values in the next array: defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta( "PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta( "PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta( "PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta( "PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta( "PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta( "PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta( "PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta( "PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta( "PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta( "PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta( "PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta( "PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta( "PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta( "PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta( "PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta( "PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta( "PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta( "PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta( "PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta( "PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta( "PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but lists no named values. RepIntvStartMeta
		/// below is identical in shape.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// The only descriptor marked ReadWrite. Its pattern admits up to three of created,
		/// modified and deleted, separated by commas, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta( "UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta( "UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta( "UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta( "UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta( "UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta( "UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
		/// <summary>
		/// Declared as typeof(sbyte) to match the signed utilTr field.
		/// </summary>
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta( "UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta( "UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta( "UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>
		/// Gathers every property descriptor into the class-level metadata. That includes Dn, Rn
		/// and Status, whose storage lives outside this class body, but it lists none for
		/// childAction. The access type is OutputOnly, and "admin" is repeated in the privilege
		/// array.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta( "EqptIngrTotal1qtr", "eqptIngrTotal1qtr", "CDeqptIngrTotal1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta}
		);

		/// <summary>
		/// Assigns rather than ORs. Whatever bits dirtyMask0 held before are replaced by exactly
		/// FLD_MASK0.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 =  FLD_MASK0;
		}

        /// <summary>
        /// Creates a detached instance with no parent link. LoadFromXml is the path that fills it.
        /// </summary>
        public EqptIngrTotal1qtr()
       {

       }
        /// <summary>
        /// Links the new object to pMo and then registers it among pMo's managed objects, in that
        /// order. A null pMo fails at the latest at the pMo.AddManagedObject call.
        /// </summary>
        public EqptIngrTotal1qtr(ManagedObject pMo)
      {
          this.SetParentManagedObject(pMo);
         pMo.AddManagedObject(this);
      }

		/// <summary>
		/// Every public property in this class is get-only and returns its backing field unchanged.
		/// Values can change only through LoadFromXml or code that writes the fields directly.
		/// </summary>
		public ulong BytesAvg
		{
			get {
				return this.bytesAvg;
			}
		}

		public ulong BytesBase
		{
			get {
				return this.bytesBase;
			}
		}

		public ulong BytesCum
		{
			get {
				return this.bytesCum;
			}
		}

		public ulong BytesLast
		{
			get {
				return this.bytesLast;
			}
		}

		public ulong BytesMax
		{
			get {
				return this.bytesMax;
			}
		}

		public ulong BytesMin
		{
			get {
				return this.bytesMin;
			}
		}

		public ulong BytesPer
		{
			get {
				return this.bytesPer;
			}
		}

		public double BytesRate
		{
			get {
				return this.bytesRate;
			}
		}

		public double BytesRateAvg
		{
			get {
				return this.bytesRateAvg;
			}
		}

		public double BytesRateLast
		{
			get {
				return this.bytesRateLast;
			}
		}

		public double BytesRateMax
		{
			get {
				return this.bytesRateMax;
			}
		}

		public double BytesRateMin
		{
			get {
				return this.bytesRateMin;
			}
		}

		public ushort BytesRateSpct
		{
			get {
				return this.bytesRateSpct;
			}
		}

		public string BytesRateThr
		{
			get {
				return this.bytesRateThr;
			}
		}

		public double BytesRateTr
		{
			get {
				return this.bytesRateTr;
			}
		}

		public double BytesRateTrBase
		{
			get {
				return this.bytesRateTrBase;
			}
		}

		public double BytesRateTtl
		{
			get {
				return this.bytesRateTtl;
			}
		}

		public ushort BytesSpct
		{
			get {
				return this.bytesSpct;
			}
		}

		public string BytesThr
		{
			get {
				return this.bytesThr;
			}
		}

		/// <summary>
		/// Signed result; see the note on bytesTr for why it may be negative.
		/// </summary>
		public long BytesTr
		{
			get {
				return this.bytesTr;
			}
		}

		public ulong BytesTrBase
		{
			get {
				return this.bytesTrBase;
			}
		}

		/// <summary>
		/// protected internal, unlike the other getters. It is reachable only from derived types or
		/// the same assembly.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
		}

		public ushort Cnt
		{
			get {
				return this.cnt;
			}
		}

		public uint LastCollOffset
		{
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs
		{
			get {
				return this.modTs;
			}
		}

		public ulong PktsAvg
		{
			get {
				return this.pktsAvg;
			}
		}

		public ulong PktsBase
		{
			get {
				return this.pktsBase;
			}
		}

		public ulong PktsCum
		{
			get {
				return this.pktsCum;
			}
		}

		public ulong PktsLast
		{
			get {
				return this.pktsLast;
			}
		}

		public ulong PktsMax
		{
			get {
				return this.pktsMax;
			}
		}

		public ulong PktsMin
		{
			get {
				return this.pktsMin;
			}
		}

		public ulong PktsPer
		{
			get {
				return this.pktsPer;
			}
		}

		public double PktsRate
		{
			get {
				return this.pktsRate;
			}
		}

		public double PktsRateAvg
		{
			get {
				return this.pktsRateAvg;
			}
		}

		public double PktsRateLast
		{
			get {
				return this.pktsRateLast;
			}
		}

		public double PktsRateMax
		{
			get {
				return this.pktsRateMax;
			}
		}

		public double PktsRateMin
		{
			get {
				return this.pktsRateMin;
			}
		}

		public ushort PktsRateSpct
		{
			get {
				return this.pktsRateSpct;
			}
		}

		public string PktsRateThr
		{
			get {
				return this.pktsRateThr;
			}
		}

		public double PktsRateTr
		{
			get {
				return this.pktsRateTr;
			}
		}

		public double PktsRateTrBase
		{
			get {
				return this.pktsRateTrBase;
			}
		}

		public double PktsRateTtl
		{
			get {
				return this.pktsRateTtl;
			}
		}

		public ushort PktsSpct
		{
			get {
				return this.pktsSpct;
			}
		}

		public string PktsThr
		{
			get {
				return this.pktsThr;
			}
		}

		public long PktsTr
		{
			get {
				return this.pktsTr;
			}
		}

		public ulong PktsTrBase
		{
			get {
				return this.pktsTrBase;
			}
		}

		public string RepIntvEnd
		{
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get {
				return this.repIntvStart;
			}
		}

		public byte UtilAvg
		{
			get {
				return this.utilAvg;
			}
		}

		public byte UtilLast
		{
			get {
				return this.utilLast;
			}
		}

		public byte UtilMax
		{
			get {
				return this.utilMax;
			}
		}

		public byte UtilMin
		{
			get {
				return this.utilMin;
			}
		}

		public ushort UtilSpct
		{
			get {
				return this.utilSpct;
			}
		}

		public string UtilThr
		{
			get {
				return this.utilThr;
			}
		}

		/// <summary>
		/// Returns the signed byte loaded by XmlConvert.ToSByte, so negative values are possible
		/// here.
		/// </summary>
		public sbyte UtilTr
		{
			get {
				return this.utilTr;
			}
		}

		public byte UtilTrBase
		{
			get {
				return this.utilTrBase;
			}
		}

		public long UtilTtl
		{
			get {
				return this.utilTtl;
			}
		}




		/// <summary>
		/// Casts before adding to the child list. An argument that is not an AciBase throws
		/// InvalidCastException, and a null argument passes the cast unchanged.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}


		/// <summary>
		/// Supplies the element name "eqptIngrTotal1qtr", the same camelCase name given to Meta,
		/// and forwards the option unchanged.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptIngrTotal1qtr",  option);
		}

		/// <summary>
		/// Only WriteXmlOption.All emits attributes, since every attribute is guarded by that test.
		/// Under Dirty with IsDirty true, just the element, its children and the end tag are
		/// written.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object that IsDirty reports as unchanged writes nothing at all, not
			// even an empty element. Its children are therefore skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// XmlConvert.ToString formats numbers culture-invariantly, so the text round-trips
				// through the matching XmlConvert.ToXxx calls in LoadFromXml. The explicit casts
				// repeat the fields' own types.
				w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString((ulong)this.bytesBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString((ulong)this.bytesLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double)this.bytesRateAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString((double)this.bytesRateLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double)this.bytesRateMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double)this.bytesRateMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesRateSpct));
			}
			if (option == WriteXmlOption.All) {
				// String fields are written as they are held, with no check against their
				// descriptor patterns.
				w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double)this.bytesRateTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString((double)this.bytesRateTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString((double)this.bytesRateTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesThr", this.bytesThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString((ulong)this.bytesTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn is written before rn, which matches the order LoadFromXml relies on when it
				// derives rn from dn.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong)this.pktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString((ulong)this.pktsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong)this.pktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString((ulong)this.pktsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong)this.pktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong)this.pktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong)this.pktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double)this.pktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double)this.pktsRateAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString((double)this.pktsRateLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double)this.pktsRateMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double)this.pktsRateMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsRateSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double)this.pktsRateTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString((double)this.pktsRateTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString((double)this.pktsRateTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsThr", this.pktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long)this.pktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString((ulong)this.pktsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is not, the written rn is derived from dn. The regex
				// strips everything up to the last "/" that sits outside square brackets; its
				// balancing group counts bracket depth, and the conditional rejects a "/" at
				// nonzero depth. For example, dn "a/b/c-[x/y]" gives "c-[x/y]". A dn with no
				// top-level slash is written whole. The rn field itself is not updated.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString((byte)this.utilAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilLast", System.Xml.XmlConvert.ToString((byte)this.utilLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString((byte)this.utilMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString((byte)this.utilMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString((ushort)this.utilSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilThr", this.utilThr);
			}
			if (option == WriteXmlOption.All) {
				// The sbyte cast selects the overload that writes a possible minus sign.
				w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString((sbyte)this.utilTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilTrBase", System.Xml.XmlConvert.ToString((byte)this.utilTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilTtl", System.Xml.XmlConvert.ToString((long)this.utilTtl));
			}
			// Children are written only after every attribute. XmlWriter throws
			// InvalidOperationException if an attribute is written after element content has
			// started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects r to be positioned on this object's start element. On return, the reader has
		/// consumed this element's end tag, or, for an empty element, no node past the attributes.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to any attribute, because IsEmptyElement reports false once
			// the reader sits on an attribute node.
			var retainCurrentNode = r.IsEmptyElement;
			// The handle is stored first and then passed on to every child loaded below.
			this.SetHandle(Acihandle);
			// Each attribute is handled inside its own try. One bad value does not stop the
			// remaining attributes from loading.
			while (r.MoveToNextAttribute())
			{
				try 
                {
					switch (r.Name) {
						case "bytesAvg":
						   // ToUInt64 throws FormatException or OverflowException on bad text. The
						   // catch below then records the raw value, and the field keeps whatever
						   // it held before.
						   this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesBase":
						   this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesCum":
						   this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesLast":
						   this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesMax":
						   this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesMin":
						   this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesPer":
						   this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "bytesRate":
						   this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateAvg":
						   this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateLast":
						   this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateMax":
						   this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateMin":
						   this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateSpct":
						   this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "bytesRateThr":
						   this.bytesRateThr = r.Value;
						break;
						case "bytesRateTr":
						   this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateTrBase":
						   this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesRateTtl":
						   this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "bytesSpct":
						   this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "bytesThr":
						   this.bytesThr = r.Value;
						break;
						case "bytesTr":
						   // ToInt64 accepts a leading minus, unlike the unsigned conversions used
						   // for the byte counters.
						   this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
						case "bytesTrBase":
						   this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "childAction":
						   this.childAction = r.Value;
						break;
						case "cnt":
						   this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
						   // dn must come before rn in the element's attributes for the rn
						   // derivation below to see it. If rn is read first, an empty rn stays
						   // empty.
						   this.dn = r.Value;
						break;
						case "lastCollOffset":
						   this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "modTs":
						   this.modTs = r.Value;
						break;
						case "pktsAvg":
						   this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsBase":
						   this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsCum":
						   this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsLast":
						   this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsMax":
						   this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsMin":
						   this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsPer":
						   this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "pktsRate":
						   this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateAvg":
						   this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateLast":
						   this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateMax":
						   this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateMin":
						   this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateSpct":
						   this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "pktsRateThr":
						   this.pktsRateThr = r.Value;
						break;
						case "pktsRateTr":
						   this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateTrBase":
						   this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsRateTtl":
						   this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "pktsSpct":
						   this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "pktsThr":
						   this.pktsThr = r.Value;
						break;
						case "pktsTr":
						   this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
						case "pktsTrBase":
						   this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "repIntvEnd":
						   this.repIntvEnd = r.Value;
						break;
						case "repIntvStart":
						   this.repIntvStart = r.Value;
						break;
							case "rn":
							   // An empty rn is filled from the already-loaded dn, using the same
							   // bracket-aware regex as WriteXml. For example, dn "a/b/c-[x/y]"
							   // yields rn "c-[x/y]".
							   this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
						   this.status = r.Value;
						break;
						case "utilAvg":
						   // XmlConvert.ToByte accepts 0 to 255 only. Anything else falls through
						   // to the catch.
						   this.utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "utilLast":
						   this.utilLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "utilMax":
						   this.utilMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "utilMin":
						   this.utilMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "utilSpct":
						   this.utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "utilThr":
						   this.utilThr = r.Value;
						break;
						case "utilTr":
						   // Values outside -128 to 127 throw OverflowException and end up in
						   // xtraProperty.
						   this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
						case "utilTrBase":
						   this.utilTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "utilTtl":
						   this.utilTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
						default:
						   // Unrecognized attributes are kept with their first letter uppercased,
						   // so "fooBar" becomes "FooBar". If Add throws, the catch stores the
						   // same pair through the indexer instead.
						   this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception e)
				{
					// The indexer assignment overwrites any earlier entry under the same key. The
					// exception object itself is not used.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading on would consume nodes
			// that belong to the caller.
			if (retainCurrentNode) {
				return;
			}
			// Read advances past the attributes into the element's content. Each child's own
			// LoadFromXml consumes that child's end tag, so the first EndElement seen here closes
			// this element.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child is created from the element name and added to the list before it loads
				// itself. It receives the same handle and reads from the shared reader.
				AciBase aciBase = ClassFactory.CreateObject(r.Name);
				child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}	


		/// <summary>
		/// Always returns the literal "None". string.Format here has no placeholders or arguments
		/// and returns its format text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}

	#pragma warning restore 1591
}
