/*
 * Holds one snapshot of byte, packet and utilization statistics, together with its reporting
 * interval, timestamps and threshold strings, as a ManagedObject that is filled from XML and
 * written back out as XML. LoadFromXml reads each known attribute into a typed field through
 * XmlConvert. It keeps unknown or unparsable attributes as text in the inherited xtraProperty
 * store, then creates nested child objects through ClassFactory and lets each one read its own
 * subtree. WriteXml emits the same attribute names in the same alphabetical order and then writes
 * the children, so with WriteXmlOption.All an object loaded from an element writes back an element
 * with the same content. The static AciPropertyMeta fields describe each property's attribute
 * name, field type and value pattern, and all of them are gathered into the class-level Meta.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;
using System.Xml.Schema;

namespace Calranex.Aci
{
	/// <summary>
	/// Every statistic sits in a private field behind a get-only property, so within this class
	/// LoadFromXml is the only code that assigns them. The parent link, dn, rn, status, the child
	/// list, xtraProperty and dirtyMask0 all come from ManagedObject.
	/// </summary>
	public class EqptIngrTotal1year : ManagedObject
	{
		/// <summary>
		/// Leaves numeric fields at zero and string fields at null, so before any XML is loaded
		/// WriteXml emits "0" for every number.
		/// </summary>
		public EqptIngrTotal1year () {}
        	/// <summary>
        	/// Sets this object's parent before registering it with pMo, so the parent link is
        	/// already in place when AddManagedObject runs.
        	/// </summary>
        	public EqptIngrTotal1year(ManagedObject pMo) {
            	SetParentManagedObject(pMo);
	    	pMo.AddManagedObject (this);
        	}
		/// <summary>
		/// Holds the single value "admin", the same single value that appears in Meta's second
		/// string array.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Each property meta passes the property name, the XML attribute name, the CLR type of the
		/// backing field, a version constant and an access type. The three nulls after those are
		/// the positions where DnMeta and RnMeta pass 0 and 256, and where the string metas pass a
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		/// <summary>
		/// Read with XmlConvert.ToUInt64, so it holds 0 through 18446744073709551615. A negative or
		/// fractional attribute text such as "-5" or "1.5" throws inside LoadFromXml, and the text
		/// is kept in xtraProperty instead.
		/// </summary>
		private ulong bytesAvg;
		public ulong BytesAvg { get { return bytesAvg;}}
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesBase;
		public ulong BytesBase { get { return bytesBase;}}
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesCum;
		public ulong BytesCum { get { return bytesCum;}}
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesLast;
		public ulong BytesLast { get { return bytesLast;}}
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesMax;
		public ulong BytesMax { get { return bytesMax;}}
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesMin;
		public ulong BytesMin { get { return bytesMin;}}
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesPer;
		public ulong BytesPer { get { return bytesPer;}}
		/// <summary>
		/// The rate metas declare double to match their fields, so a fractional rate such as "12.5"
		/// loads and is written back without rounding. XmlConvert also reads and writes INF, -INF
		/// and NaN for these fields.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRate;
		public double BytesRate { get { return bytesRate;}}
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateAvg;
		public double BytesRateAvg { get { return bytesRateAvg;}}
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateLast;
		public double BytesRateLast { get { return bytesRateLast;}}
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateMax;
		public double BytesRateMax { get { return bytesRateMax;}}
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateMin;
		public double BytesRateMin { get { return bytesRateMin;}}
		/// <summary>
		/// The Spct figures are ushort, 0 through 65535, and are read with XmlConvert.ToUInt16. A
		/// value like "70000" overflows and is kept as text in xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort bytesRateSpct;
		public ushort BytesRateSpct { get { return bytesRateSpct;}}
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 names from the fixed set: up to
		/// 57 names each followed by a comma, then at most one more name. Both parts are optional,
		/// so an empty string also matches. For example, "avgMajor,rateHigh" is one repetition of
		/// the first group followed by the final name.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		/// <summary>
		/// Stored as the raw attribute text; LoadFromXml does not check it against the pattern in
		/// BytesRateThrMeta.
		/// </summary>
		private string bytesRateThr;
		public string BytesRateThr { get { return bytesRateThr;}}
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateTr;
		public double BytesRateTr { get { return bytesRateTr;}}
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateTrBase;
		public double BytesRateTrBase { get { return bytesRateTrBase;}}
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double bytesRateTtl;
		public double BytesRateTtl { get { return bytesRateTtl;}}
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort bytesSpct;
		public ushort BytesSpct { get { return bytesSpct;}}
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		private string bytesThr;
		public string BytesThr { get { return bytesThr;}}
		/// <summary>
		/// BytesTr is the only bytes figure typed as a signed long, so it can carry a negative
		/// value such as "-300". Its companion BytesTrBase stays unsigned.
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private long bytesTr;
		public long BytesTr { get { return bytesTr;}}
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong bytesTrBase;
		public ulong BytesTrBase { get { return bytesTrBase;}}
		/// <summary>
		/// Cnt is limited to 0 through 65535 by XmlConvert.ToUInt16. A larger count in the XML
		/// overflows, is caught, and is stored under the key for "cnt" in xtraProperty, while cnt
		/// keeps its previous value.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort cnt;
		public ushort Cnt { get { return cnt;}}
		/// <summary>
		/// No backing field is declared here, because dn is inherited from ManagedObject. This meta
		/// and RnMeta are the only ones that pass 0 and 256 in the positions the numeric metas
		/// leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;
		/// <summary>
		/// lastCollOffset is a uint, 0 through 4294967295. It is the only field whose type range
		/// equals the "0-4294967295" string that every meta here carries.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private uint lastCollOffset;
		public uint LastCollOffset { get { return lastCollOffset;}}
		/// <summary>
		/// The timestamp pattern is a four-digit year, a month from 01 to 12, a day written as 30,
		/// 31 or two digits starting 0 to 2, then 'T' and an hour from 00 to 23 with minutes and
		/// seconds. An optional dot with three fraction digits and an optional +hh:mm offset
		/// follow. The extra array here lists "defaultValue" and "never", which RepIntvStartMeta
		/// and RepIntvEndMeta leave empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}) ;
		private string modTs;
		public string ModTs { get { return modTs;}}
		/// <summary>
		/// The packet metas and fields mirror the byte ones above field for field: the same types,
		/// the same threshold patterns and the same XmlConvert readers in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsAvg;
		public ulong PktsAvg { get { return pktsAvg;}}
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsBase;
		public ulong PktsBase { get { return pktsBase;}}
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsCum;
		public ulong PktsCum { get { return pktsCum;}}
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsLast;
		public ulong PktsLast { get { return pktsLast;}}
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsMax;
		public ulong PktsMax { get { return pktsMax;}}
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsMin;
		public ulong PktsMin { get { return pktsMin;}}
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsPer;
		public ulong PktsPer { get { return pktsPer;}}
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRate;
		public double PktsRate { get { return pktsRate;}}
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateAvg;
		public double PktsRateAvg { get { return pktsRateAvg;}}
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateLast;
		public double PktsRateLast { get { return pktsRateLast;}}
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateMax;
		public double PktsRateMax { get { return pktsRateMax;}}
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateMin;
		public double PktsRateMin { get { return pktsRateMin;}}
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort pktsRateSpct;
		public ushort PktsRateSpct { get { return pktsRateSpct;}}
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		private string pktsRateThr;
		public string PktsRateThr { get { return pktsRateThr;}}
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateTr;
		public double PktsRateTr { get { return pktsRateTr;}}
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateTrBase;
		public double PktsRateTrBase { get { return pktsRateTrBase;}}
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private double pktsRateTtl;
		public double PktsRateTtl { get { return pktsRateTtl;}}
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort pktsSpct;
		public ushort PktsSpct { get { return pktsSpct;}}
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		private string pktsThr;
		public string PktsThr { get { return pktsThr;}}
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private long pktsTr;
		public long PktsTr { get { return pktsTr;}}
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ulong pktsTrBase;
		public ulong PktsTrBase { get { return pktsTrBase;}}
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but passes an empty extra array. Like every
		/// string here, the value is stored without being checked against the pattern.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"}) ;
		private string repIntvEnd;
		public string RepIntvEnd { get { return repIntvEnd;}}
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"}) ;
		private string repIntvStart;
		public string RepIntvStart { get { return repIntvStart;}}
		/// <summary>
		/// rn is inherited. When it is empty, WriteXml and LoadFromXml can derive it from dn, as
		/// traced at the rn attribute in WriteXml.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"}) ;
		/// <summary>
		/// This is the only property meta marked ReadWrite. Its pattern allows up to three of
		/// created, modified and deleted separated by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		/// <summary>
		/// The util figures here are bytes, 0 through 255. XmlConvert.ToByte throws on "256" or
		/// "-1", and that text then goes to xtraProperty while the field keeps its old value.
		/// </summary>
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private byte utilAvg;
		public byte UtilAvg { get { return utilAvg;}}
		public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private byte utilLast;
		public byte UtilLast { get { return utilLast;}}
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private byte utilMax;
		public byte UtilMax { get { return utilMax;}}
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private byte utilMin;
		public byte UtilMin { get { return utilMin;}}
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private ushort utilSpct;
		public ushort UtilSpct { get { return utilSpct;}}
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"}) ;
		private string utilThr;
		public string UtilThr { get { return utilThr;}}
		/// <summary>
		/// UtilTr is an sbyte, -128 through 127, read with XmlConvert.ToSByte. It is one of the two
		/// signed util figures, with UtilTtl.
		/// </summary>
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private sbyte utilTr;
		public sbyte UtilTr { get { return utilTr;}}
		public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private byte utilTrBase;
		public byte UtilTrBase { get { return utilTrBase;}}
		/// <summary>
		/// UtilTtl is a signed long, read with XmlConvert.ToInt64, while the other util figures fit
		/// in a byte or ushort.
		/// </summary>
		public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}) ;
		private long utilTtl;
		public long UtilTtl { get { return utilTtl;}}
		/// <summary>
		/// Read and written like the other attributes, but it has no AciPropertyMeta and does not
		/// appear in Meta's property list.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Visible only to derived classes and the same assembly, unlike the public getters above.
		/// </summary>
		protected internal string ChildAction { get { return childAction;}}
	    /// <summary>
	    /// Bits 0 through 3 are set, so the mask equals 15, binary 1111.
	    /// </summary>
	    private const uint FLD_MASK0 =  1 << 0	| 1 << 1 |1 << 2 |1 << 3;
        	/// <summary>
        	/// Replaces the inherited dirtyMask0 rather than OR-ing into it, so after this call the
        	/// mask holds exactly 15, whatever bits were set before.
        	/// </summary>
        	public override void MarkDirty() {
            	dirtyMask0=FLD_MASK0;
        	}
		/// <summary>
		/// Gathers the element name and every property meta declared above into one class
		/// description. The array follows the alphabetical attribute order that WriteXml uses,
		/// apart from childAction, which has no meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotal1year", "eqptIngrTotal1year", "CDeqptIngrTotal1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta}
);
	    /// <summary>
	    /// Accepts any ManagedObject but casts it to AciBase, so an object of another type throws
	    /// InvalidCastException. Unlike the second constructor, it does not set a parent on mo.
	    /// </summary>
	    public void AddChild(ManagedObject mo){
            child.Add((AciBase) mo);
        }
		/// <summary>
		/// Uses "eqptIngrTotal1year" as the element name, the same string Meta receives as its
		/// second argument.
		/// </summary>
		public override void WriteXml( XmlWriter w , WriteXmlOption option = WriteXmlOption.All )
       	{
            WriteXml(w, "eqptIngrTotal1year", option);
       	}

       	/// <summary>
       	/// Writes one element named localName, then its attributes, then its children via
       	/// childWriteXml, then the end tag. Taking localName as a parameter lets a caller write the
       	/// same content under another element name.
       	/// </summary>
       	public override void WriteXml( XmlWriter w , string localName, WriteXmlOption option = WriteXmlOption.All)
       	{
			// With WriteXmlOption.Dirty and a clean object, nothing at all is written: no start
			// tag, no attributes and no children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
			// write startTag
			w.WriteStartElement( localName );
			// write attributes
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesAvg", XmlConvert.ToString( bytesAvg ) ); }
			// Each attribute line writes only under WriteXmlOption.All. Under any other option
			// that passes the dirty check above, the element carries no attributes and only its
			// children follow.
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesBase", XmlConvert.ToString( bytesBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesCum", XmlConvert.ToString( bytesCum ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesLast", XmlConvert.ToString( bytesLast ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesMax", XmlConvert.ToString( bytesMax ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesMin", XmlConvert.ToString( bytesMin ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesPer", XmlConvert.ToString( bytesPer ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRate", XmlConvert.ToString( bytesRate ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateAvg", XmlConvert.ToString( bytesRateAvg ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateLast", XmlConvert.ToString( bytesRateLast ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateMax", XmlConvert.ToString( bytesRateMax ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateMin", XmlConvert.ToString( bytesRateMin ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateSpct", XmlConvert.ToString( bytesRateSpct ) ); }
			// String attributes are written exactly as stored; the pattern in BytesRateThrMeta is
			// not checked here either.
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateThr", bytesRateThr ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateTr", XmlConvert.ToString( bytesRateTr ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateTrBase", XmlConvert.ToString( bytesRateTrBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesRateTtl", XmlConvert.ToString( bytesRateTtl ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesSpct", XmlConvert.ToString( bytesSpct ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesThr", bytesThr ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesTr", XmlConvert.ToString( bytesTr ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "bytesTrBase", XmlConvert.ToString( bytesTrBase ) ); }
			// childAction is written between the bytes and cnt attributes to keep the alphabetical
			// order shared with LoadFromXml's cases.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "cnt", XmlConvert.ToString( cnt ) ); }
			// dn is written before rn, so a reader that derives rn from dn, as LoadFromXml does,
			// already has dn set by the time it reaches rn.
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "dn", dn ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "lastCollOffset", XmlConvert.ToString( lastCollOffset ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "modTs", modTs ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsAvg", XmlConvert.ToString( pktsAvg ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsBase", XmlConvert.ToString( pktsBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsCum", XmlConvert.ToString( pktsCum ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsLast", XmlConvert.ToString( pktsLast ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsMax", XmlConvert.ToString( pktsMax ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsMin", XmlConvert.ToString( pktsMin ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsPer", XmlConvert.ToString( pktsPer ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRate", XmlConvert.ToString( pktsRate ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateAvg", XmlConvert.ToString( pktsRateAvg ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateLast", XmlConvert.ToString( pktsRateLast ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateMax", XmlConvert.ToString( pktsRateMax ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateMin", XmlConvert.ToString( pktsRateMin ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateSpct", XmlConvert.ToString( pktsRateSpct ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateThr", pktsRateThr ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateTr", XmlConvert.ToString( pktsRateTr ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateTrBase", XmlConvert.ToString( pktsRateTrBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsRateTtl", XmlConvert.ToString( pktsRateTtl ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsSpct", XmlConvert.ToString( pktsSpct ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsThr", pktsThr ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsTr", XmlConvert.ToString( pktsTr ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "pktsTrBase", XmlConvert.ToString( pktsTrBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "repIntvEnd", repIntvEnd ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "repIntvStart", repIntvStart ); }
			// When rn is null or empty but dn is not, the written rn is dn with its leading path
			// removed. The pattern matches from the start a run whose square brackets balance,
			// ending at a slash: group d counts open brackets, and (?(d)(?!)) rejects a prefix
			// with one still open. Greediness makes that the last such slash. For "a/b-[x/y]/c" it
			// removes "a/b-[x/y]/" and writes "c"; if dn has no slash outside brackets, rn equals
			// dn.
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "status", status ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilAvg", XmlConvert.ToString( utilAvg ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilLast", XmlConvert.ToString( utilLast ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilMax", XmlConvert.ToString( utilMax ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilMin", XmlConvert.ToString( utilMin ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilSpct", XmlConvert.ToString( utilSpct ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilThr", utilThr ); }
			// A negative utilTr is written with a leading minus sign, for example "-12", which
			// XmlConvert.ToSByte reads back unchanged.
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilTr", XmlConvert.ToString( utilTr ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilTrBase", XmlConvert.ToString( utilTrBase ) ); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString( "utilTtl", XmlConvert.ToString( utilTtl ) ); }
	         // write child
			childWriteXml(w ,option);
	         // The end tag is closed only after childWriteXml, so the children nest inside this
	         // element.
	         w.WriteEndElement();
    	}

			/// <summary>
			/// Expects r on this object's start element. Afterwards r sits on the matching end
			/// element, or, for an empty element, on its last attribute.
			/// </summary>
			public override void LoadFromXml( XmlReader r , AciHandle Acihandle=null) {
            // IsEmptyElement must be read before the attribute loop, because once the reader sits
            // on an attribute it no longer reports the element as empty.
            bool is_empty = r.IsEmptyElement ; SetHandle(Acihandle);
            // load attribute
            while( r.MoveToNextAttribute() )
            {
            // Each attribute has its own try, so one unparsable value does not stop the remaining
            // attributes from loading.
            try
            {
			// Numeric attributes go through XmlConvert, which throws FormatException on malformed
			// text and OverflowException on values outside the field's type. The catch below
			// handles both.
			switch( r.Name )
			{
			case "bytesAvg":
				bytesAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "bytesBase":
				bytesBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "bytesCum":
				bytesCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "bytesLast":
				bytesLast = XmlConvert.ToUInt64(r.Value);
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
			case "bytesRateLast":
				bytesRateLast = XmlConvert.ToDouble(r.Value);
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
			// Threshold strings are taken as raw text with no parsing, so this case cannot throw.
			case "bytesRateThr":
				bytesRateThr = r.Value;
				break;
			case "bytesRateTr":
				bytesRateTr = XmlConvert.ToDouble(r.Value);
				break;
			case "bytesRateTrBase":
				bytesRateTrBase = XmlConvert.ToDouble(r.Value);
				break;
			case "bytesRateTtl":
				bytesRateTtl = XmlConvert.ToDouble(r.Value);
				break;
			case "bytesSpct":
				bytesSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "bytesThr":
				bytesThr = r.Value;
				break;
			// bytesTr uses ToInt64, so "-300" loads here, whereas the same text would fail for the
			// unsigned bytesTrBase.
			case "bytesTr":
				bytesTr = XmlConvert.ToInt64(r.Value);
				break;
			case "bytesTrBase":
				bytesTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "childAction":
				childAction = r.Value;
				break;
			case "cnt":
				cnt = XmlConvert.ToUInt16(r.Value);
				break;
			// dn must come before rn in the element for the rn fallback below to use it. Elements
			// written by WriteXml satisfy this order.
			case "dn":
				dn = r.Value;
				break;
			case "lastCollOffset":
				lastCollOffset = XmlConvert.ToUInt32(r.Value);
				break;
			case "modTs":
				modTs = r.Value;
				break;
			case "pktsAvg":
				pktsAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "pktsBase":
				pktsBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "pktsCum":
				pktsCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "pktsLast":
				pktsLast = XmlConvert.ToUInt64(r.Value);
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
			case "pktsRateLast":
				pktsRateLast = XmlConvert.ToDouble(r.Value);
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
				pktsRateThr = r.Value;
				break;
			case "pktsRateTr":
				pktsRateTr = XmlConvert.ToDouble(r.Value);
				break;
			case "pktsRateTrBase":
				pktsRateTrBase = XmlConvert.ToDouble(r.Value);
				break;
			case "pktsRateTtl":
				pktsRateTtl = XmlConvert.ToDouble(r.Value);
				break;
			case "pktsSpct":
				pktsSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "pktsThr":
				pktsThr = r.Value;
				break;
			case "pktsTr":
				pktsTr = XmlConvert.ToInt64(r.Value);
				break;
			case "pktsTrBase":
				pktsTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "repIntvEnd":
				repIntvEnd = r.Value;
				break;
			case "repIntvStart":
				repIntvStart = r.Value;
				break;
			// Derives rn from dn only when the rn attribute is present with empty text and dn has
			// already been read. With dn "a/b-[x/y]/c" this gives "c". An element with no rn
			// attribute leaves rn untouched.
			case "rn":
				rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			case "utilAvg":
				utilAvg = XmlConvert.ToByte(r.Value);
				break;
			case "utilLast":
				utilLast = XmlConvert.ToByte(r.Value);
				break;
			case "utilMax":
				utilMax = XmlConvert.ToByte(r.Value);
				break;
			case "utilMin":
				utilMin = XmlConvert.ToByte(r.Value);
				break;
			case "utilSpct":
				utilSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "utilThr":
				utilThr = r.Value;
				break;
			// XmlConvert.ToSByte accepts "-128" through "127"; "200" overflows and goes to
			// xtraProperty.
			case "utilTr":
				utilTr = XmlConvert.ToSByte(r.Value);
				break;
			case "utilTrBase":
				utilTrBase = XmlConvert.ToByte(r.Value);
				break;
			case "utilTtl":
				utilTtl = XmlConvert.ToInt64(r.Value);
				break;
			// Attributes with no case here are kept as text in xtraProperty, under the name passed
			// through Utils.FirstCharUpper.
			default:
    			xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
			}
            } catch {
            	// A failed conversion leaves the field at its previous value and keeps the raw
            	// text here instead. For example, utilAvg="300" overflows a byte and is stored
            	// under the key made from "utilAvg", while utilAvg stays unchanged.
            	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }  
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (is_empty) return;
            while( r.Read() )
            {
              	// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
              	// at this level closes this object's element.
              	if ( r.NodeType == XmlNodeType.EndElement )
                	return;
              	// Text, whitespace, comments and other non-element nodes between children are
              	// skipped.
              	if ( r.NodeType != XmlNodeType.Element )
                	continue;
		// ClassFactory picks the object from the element name. The child is added to the
		// collection before it loads, so it is already in the tree if its load throws.
		AciBase ch = ClassFactory.CreateObject(r.Name);
		child.Add(ch);
		// Passes the same handle down, so descendants receive the handle this object was given.
		ch.LoadFromXml(r, Acihandle);
		}
		}
	    /// <summary>
	    /// Returns the literal "None": the format string has no placeholders and the argument array
	    /// is empty, so string.Format returns it unchanged.
	    /// </summary>
	    public string MakePDn()
	    {
	        return string.Format("None", new object[0]);
	    }
	}
}
