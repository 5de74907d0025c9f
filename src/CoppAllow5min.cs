/*
 * Holds one read-only snapshot of byte and packet counter statistics, together with
 * reporting-interval timestamps, and moves that snapshot to and from XML. The statistics are
 * averages, cumulative and last values, minimum and maximum, rates, trends and threshold flags.
 * LoadFromXml fills the private fields from one element's attributes. It keeps unknown or
 * unparsable attributes as text in the inherited xtraProperty map, then builds nested children
 * through ClassFactory and recurses into them. WriteXml does the reverse: it emits the fields as
 * attributes in alphabetical order, then hands the children to childWriteXml. The dn, rn, status,
 * child collection, handle and dirty mask used here are inherited from ManagedObject, so both XML
 * methods share that state with the base class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using Calranex.Aci;

namespace Calranex.Aci
{	
	/// <summary>
	/// No property has a setter. Within this class, each statistic field changes only through
	/// LoadFromXml, so an instance holds values received as XML rather than values built up one
	/// field at a time.
	/// </summary>
	public class CoppAllow5min : ManagedObject
		{ 
	
		/// <summary>
		/// Until LoadFromXml runs, every numeric field stays at zero and every string field,
		/// including the threshold and timestamp strings, stays null. WriteXml on a fresh instance
		/// therefore writes zeros for the counters.
		/// </summary>
		public CoppAllow5min() :base(){}

		/// <summary>
		/// Chains to the parameterless constructor first, so base initialisation is complete before
		/// the object is linked into a tree.
		/// </summary>
		public CoppAllow5min(ManagedObject pMo) :
		this()
		{ 
        // The link is recorded in both directions: this object stores pMo as its parent, and pMo
        // adds this object to its own managed objects. A null pMo ends in an exception no later
        // than the next call, which dereferences it.
        SetParentManagedObject(pMo); 
	    pMo.AddManagedObject(this);
		}

		/// <summary>
		/// MarkDirty writes this value to the inherited dirtyMask0. 15 is binary 1111, so all four
		/// low bits are set together rather than one bit per changed field.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// Mark the ManagedObject as being modified by the user.
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Property "BytesAvg".
		/// </summary>
		private ulong bytesAvg;
		/// <summary>
		/// Like every statistic property in this class, this is read-only from outside. The backing
		/// field is filled from the bytesAvg attribute with XmlConvert.ToUInt64, so a negative or
		/// fractional attribute value fails to parse and leaves the field unchanged.
		/// </summary>
		public ulong BytesAvg { get { return bytesAvg; } }

		/// <summary>
		/// Property "BytesBase".
		/// </summary>
		private ulong bytesBase;
		public ulong BytesBase { get { return bytesBase; } }

		/// <summary>
		/// Property "BytesCum".
		/// </summary>
		private ulong bytesCum;
		public ulong BytesCum { get { return bytesCum; } }

		/// <summary>
		/// Property "BytesLast".
		/// </summary>
		private ulong bytesLast;
		public ulong BytesLast { get { return bytesLast; } }

		/// <summary>
		/// Property "BytesMax".
		/// </summary>
		private ulong bytesMax;
		public ulong BytesMax { get { return bytesMax; } }

		/// <summary>
		/// Property "BytesMin".
		/// </summary>
		private ulong bytesMin;
		public ulong BytesMin { get { return bytesMin; } }

		/// <summary>
		/// Property "BytesPer".
		/// </summary>
		private ulong bytesPer;
		public ulong BytesPer { get { return bytesPer; } }

		/// <summary>
		/// Property "BytesRate".
		/// </summary>
		private double bytesRate;
		public double BytesRate { get { return bytesRate; } }

		/// <summary>
		/// Property "BytesRateAvg".
		/// </summary>
		private double bytesRateAvg;
		public double BytesRateAvg { get { return bytesRateAvg; } }

		/// <summary>
		/// Property "BytesRateLast".
		/// </summary>
		private double bytesRateLast;
		public double BytesRateLast { get { return bytesRateLast; } }

		/// <summary>
		/// Property "BytesRateMax".
		/// </summary>
		private double bytesRateMax;
		public double BytesRateMax { get { return bytesRateMax; } }

		/// <summary>
		/// Property "BytesRateMin".
		/// </summary>
		private double bytesRateMin;
		public double BytesRateMin { get { return bytesRateMin; } }

		/// <summary>
		/// Property "BytesRateSpct".
		/// </summary>
		private ushort bytesRateSpct;
		/// <summary>
		/// BytesRateSpct, like the other Spct fields and Cnt, is a ushort, so XmlConvert.ToUInt16
		/// limits it to 0 through 65535. A larger attribute value overflows and is kept in
		/// xtraProperty instead.
		/// </summary>
		public ushort BytesRateSpct { get { return bytesRateSpct; } }

		/// <summary>
		/// Property "BytesRateThr".
		/// </summary>
		private string bytesRateThr;
		/// <summary>
		/// Stored as the raw attribute text. Loading does not check it against the pattern in
		/// BytesRateThrMeta, so the field holds whatever the XML supplied.
		/// </summary>
		public string BytesRateThr { get { return bytesRateThr; } }

		/// <summary>
		/// Property "BytesRateTr".
		/// </summary>
		private double bytesRateTr;
		public double BytesRateTr { get { return bytesRateTr; } }

		/// <summary>
		/// Property "BytesRateTrBase".
		/// </summary>
		private double bytesRateTrBase;
		public double BytesRateTrBase { get { return bytesRateTrBase; } }

		/// <summary>
		/// Property "BytesRateTtl".
		/// </summary>
		private double bytesRateTtl;
		public double BytesRateTtl { get { return bytesRateTtl; } }

		/// <summary>
		/// Property "BytesSpct".
		/// </summary>
		private ushort bytesSpct;
		public ushort BytesSpct { get { return bytesSpct; } }

		/// <summary>
		/// Property "BytesThr".
		/// </summary>
		private string bytesThr;
		public string BytesThr { get { return bytesThr; } }

		/// <summary>
		/// Property "BytesTr".
		/// </summary>
		private long bytesTr;
		/// <summary>
		/// Unlike the unsigned counters, BytesTr is a signed long read with XmlConvert.ToInt64. A
		/// value such as -120 loads here, while the same text on bytesAvg would fail to parse.
		/// </summary>
		public long BytesTr { get { return bytesTr; } }

		/// <summary>
		/// Property "BytesTrBase".
		/// </summary>
		private ulong bytesTrBase;
		/// <summary>
		/// BytesTrBase stays unsigned even though BytesTr is signed. Code that compares the two
		/// must convert one explicitly, because C# has no implicit conversion between long and
		/// ulong.
		/// </summary>
		public ulong BytesTrBase { get { return bytesTrBase; } }

		/// <summary>
		/// Property "ChildAction".
		/// </summary>
		private string childAction;
		/// <summary>
		/// Only protected internal, unlike the public statistic getters. WriteXml still emits it as
		/// the childAction attribute on every full write.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Property "Cnt".
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Cnt is a ushort, so a count above 65535 cannot be loaded into it and goes to
		/// xtraProperty as text.
		/// </summary>
		public ushort Cnt { get { return cnt; } }

		/// <summary>
		/// Property "LastCollOffset".
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Read with XmlConvert.ToUInt32, so the attribute must fit the full uint range and hold no
		/// sign or fraction.
		/// </summary>
		public uint LastCollOffset { get { return lastCollOffset; } }

		/// <summary>
		/// Property "ModTs".
		/// </summary>
		private string modTs;
		/// <summary>
		/// Kept as text rather than DateTime and written back exactly as read, so neither load nor
		/// write performs any time-zone or precision conversion.
		/// </summary>
		public string ModTs { get { return modTs; } }

		/// <summary>
		/// Property "PktsAvg".
		/// </summary>
		private ulong pktsAvg;
		/// <summary>
		/// The packet fields from here to PktsTrBase mirror the byte fields one for one in type and
		/// parsing. Changing a field's type means editing its declaration, its meta entry, its
		/// WriteXml attribute and its LoadFromXml case together, or the round trip breaks.
		/// </summary>
		public ulong PktsAvg { get { return pktsAvg; } }

		/// <summary>
		/// Property "PktsBase".
		/// </summary>
		private ulong pktsBase;
		public ulong PktsBase { get { return pktsBase; } }

		/// <summary>
		/// Property "PktsCum".
		/// </summary>
		private ulong pktsCum;
		public ulong PktsCum { get { return pktsCum; } }

		/// <summary>
		/// Property "PktsLast".
		/// </summary>
		private ulong pktsLast;
		public ulong PktsLast { get { return pktsLast; } }

		/// <summary>
		/// Property "PktsMax".
		/// </summary>
		private ulong pktsMax;
		public ulong PktsMax { get { return pktsMax; } }

		/// <summary>
		/// Property "PktsMin".
		/// </summary>
		private ulong pktsMin;
		public ulong PktsMin { get { return pktsMin; } }

		/// <summary>
		/// Property "PktsPer".
		/// </summary>
		private ulong pktsPer;
		public ulong PktsPer { get { return pktsPer; } }

		/// <summary>
		/// Property "PktsRate".
		/// </summary>
		private double pktsRate;
		public double PktsRate { get { return pktsRate; } }

		/// <summary>
		/// Property "PktsRateAvg".
		/// </summary>
		private double pktsRateAvg;
		public double PktsRateAvg { get { return pktsRateAvg; } }

		/// <summary>
		/// Property "PktsRateLast".
		/// </summary>
		private double pktsRateLast;
		public double PktsRateLast { get { return pktsRateLast; } }

		/// <summary>
		/// Property "PktsRateMax".
		/// </summary>
		private double pktsRateMax;
		public double PktsRateMax { get { return pktsRateMax; } }

		/// <summary>
		/// Property "PktsRateMin".
		/// </summary>
		private double pktsRateMin;
		public double PktsRateMin { get { return pktsRateMin; } }

		/// <summary>
		/// Property "PktsRateSpct".
		/// </summary>
		private ushort pktsRateSpct;
		public ushort PktsRateSpct { get { return pktsRateSpct; } }

		/// <summary>
		/// Property "PktsRateThr".
		/// </summary>
		private string pktsRateThr;
		public string PktsRateThr { get { return pktsRateThr; } }

		/// <summary>
		/// Property "PktsRateTr".
		/// </summary>
		private double pktsRateTr;
		public double PktsRateTr { get { return pktsRateTr; } }

		/// <summary>
		/// Property "PktsRateTrBase".
		/// </summary>
		private double pktsRateTrBase;
		public double PktsRateTrBase { get { return pktsRateTrBase; } }

		/// <summary>
		/// Property "PktsRateTtl".
		/// </summary>
		private double pktsRateTtl;
		public double PktsRateTtl { get { return pktsRateTtl; } }

		/// <summary>
		/// Property "PktsSpct".
		/// </summary>
		private ushort pktsSpct;
		public ushort PktsSpct { get { return pktsSpct; } }

		/// <summary>
		/// Property "PktsThr".
		/// </summary>
		private string pktsThr;
		public string PktsThr { get { return pktsThr; } }

		/// <summary>
		/// Property "PktsTr".
		/// </summary>
		private long pktsTr;
		/// <summary>
		/// Signed like BytesTr and parsed with XmlConvert.ToInt64, while PktsTrBase next to it
		/// remains ulong.
		/// </summary>
		public long PktsTr { get { return pktsTr; } }

		/// <summary>
		/// Property "PktsTrBase".
		/// </summary>
		private ulong pktsTrBase;
		public ulong PktsTrBase { get { return pktsTrBase; } }

		/// <summary>
		/// Property "RepIntvEnd".
		/// </summary>
		private string repIntvEnd;
		/// <summary>
		/// Both interval bounds are raw strings. Nothing in this class compares them, so loading
		/// does not ensure that RepIntvStart precedes RepIntvEnd.
		/// </summary>
		public string RepIntvEnd { get { return repIntvEnd; } }

		/// <summary>
		/// Property "RepIntvStart".
		/// </summary>
		private string repIntvStart;
		public string RepIntvStart { get { return repIntvStart; } }


             /// <summary>
             /// Lists the same two privilege names that are passed to the AciMoMeta constructor
             /// below. Meta receives its own separate array, so changing an element of this public,
             /// mutable array does not change Meta.
             /// </summary>
             public static string[] AccessPrivilege = { "access-qos", "admin" };
		/// <summary>
		/// Each property meta pairs the public property name with the XML attribute name used by
		/// WriteXml and LoadFromXml, and records a CLR type that matches the field. Every meta is
		/// marked ReadOnly except StatusMeta, which is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from one fixed set of flag names: up to
		/// 57 names each followed by a comma, then at most one final name. The same pattern is used
		/// for BytesThr, PktsRateThr and PktsThr.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// typeof(long) matches the signed bytesTr field, while the neighbouring BytesTrBaseMeta
		/// uses typeof(ulong).
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// Dn and Rn are the only metas given numeric bounds, 0 and 256, in the min and max slots;
		/// every other meta passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
		/// minutes and seconds 00 to 59, optional three-digit milliseconds and an optional offset.
		/// The offset must start with a plus sign, since no minus form or Z is allowed. ModTs is
		/// also the only meta with entries, defaultValue and never, in the array before the range.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] { "defaultValue","never" }, new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with an empty array where ModTsMeta lists
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null /*min*/, null /*max*/, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null /*regex*/, new string[0], new[] { "0-4294967295" } );
		/// <summary>
		/// Status is the one ReadWrite property. Its pattern allows up to three comma-separated
		/// entries from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null /*min*/, null /*max*/, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new[] { "0-4294967295" } );

		/// <summary>
		/// The element name coppAllow5min matches the name WriteXml uses by default. The access
		/// type is OutputOnly, and the property metas are listed alphabetically. ChildAction has no
		/// meta entry here, although WriteXml writes it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow5min", "coppAllow5min", "CDcoppAllow5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin" }  ,new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
		);

		static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Appends straight to the inherited child collection. Unlike the constructor that takes a
		/// parent, it sets no parent link, and it does no duplicate check of its own.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		//Write an Xml string for the MO.
		//It calls a method with an addition option attribute which is used
		//to write the xml.
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Fixes the element name to coppAllow5min; callers that need another element name use
			// the three-argument overload directly.
			WriteXml(w, "coppAllow5min", option);
		}

		/// <summary>
		/// With All, every field becomes an attribute. With Dirty on a dirty object, only the
		/// element, its children and the end tag are written, because every attribute write is
		/// gated on All alone. With Dirty on a clean object, nothing at all is written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Returning before WriteStartElement leaves the writer untouched, so a clean object in
			// Dirty mode produces no empty element and no child output.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			// Start and end calls must stay paired around this body. The attributes must come
			// before childWriteXml opens any child element, because XmlWriter cannot add
			// attributes to an element once its content has begun.
			w.WriteStartElement(localName);

			// Every attribute below sits behind this same test. A new field needs its own gated
			// write here and its own case in LoadFromXml to survive a round trip.
			if(option == WriteXmlOption.All)
			{
				// XmlConvert.ToString formats numbers independently of culture, so a ulong of 1500
				// is always written as 1500, with no group separators, whatever the thread
				// culture.
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			}
			if(option == WriteXmlOption.All)
			{
				// Threshold strings are written as stored, so a value loaded from XML goes back
				// out unchanged.
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesThr", bytesThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if(option == WriteXmlOption.All)
			{
				// dn is the inherited field filled from the dn attribute; the rn fallback below
				// derives its value from it.
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsThr", pktsThr);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if(option == WriteXmlOption.All)
			{
				// When rn is null or empty and dn is not, rn is derived instead of being written
				// empty. A balancing group tracks square-bracket depth, and the pattern removes dn
				// up to its last slash outside all brackets. For dn a/b[c/d]/e the result is e.
				// For a/[c/d] it is [c/d], because the inner slash sits at depth one and cannot
				// end the match. A dn with no such slash is written whole, and the derived value
				// is not stored in rn.
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !(String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			}
			if(option == WriteXmlOption.All)
			{
				// The inherited status is written as is and is not reset after the write.
				w.WriteAttributeString("status", status);
			}
			// Children are written inside this element after all attributes, as nested elements
			// that LoadFromXml reads back through ClassFactory.
			childWriteXml(w, option);
			// Closes the innermost open element, so this call closes this object's element only if
			// every child write left its own elements balanced.
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be on this object's start element. For a non-empty element it
		/// reads nested elements and returns with the reader on this element's end tag. For a
		/// self-closing element it returns with the reader still on the last attribute, or on the
		/// element itself if there are no attributes.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{ 
			// Must be captured before the attribute loop. Once the reader moves to an attribute,
			// IsEmptyElement reports false, so reading it later would make every self-closing
			// element look as if it had content.
			bool isEmpty = r.IsEmptyElement;
			// Stores the handle, which may be the null default, before parsing; the same handle is
			// passed to every child loaded below.
			SetHandle(Acihandle);
			// MoveToNextAttribute visits each attribute once in document order and returns false
			// at once when the element has none. Because of that order, the rn fallback can only
			// use a dn that appears earlier in the element.
			while(r.MoveToNextAttribute())
			{
				// Each attribute is parsed in its own try block, so one bad value does not stop
				// the remaining attributes from loading.
				try
				{
					// Matching is case-sensitive, so an attribute spelled BytesAvg with a capital
					// B falls to the default branch and does not set bytesAvg.
					switch (r.Name)
					{
					case "bytesAvg":
						// Text that is not an integer, or lies outside the ulong range, makes
						// XmlConvert.ToUInt64 throw. The catch then stores the raw text, and
						// bytesAvg keeps its previous value, which is zero on a fresh object.
						this.bytesAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesBase":
						this.bytesBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesCum":
						this.bytesCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesLast":
						this.bytesLast = XmlConvert.ToUInt64(r.Value);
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
					case "bytesRateLast":
						this.bytesRateLast = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateMax":
						this.bytesRateMax = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateMin":
						this.bytesRateMin = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateSpct":
						// For example, bytesRateSpct="70000" overflows ToUInt16. The field stays
						// unchanged, and xtraProperty receives 70000 under the key
						// Utils.FirstCharUpper produces from bytesRateSpct.
						this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "bytesRateThr":
						// String fields take the attribute text directly, so these cases cannot
						// throw and never reach the catch.
						this.bytesRateThr = r.Value;
						break;
					case "bytesRateTr":
						this.bytesRateTr = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateTrBase":
						this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateTtl":
						this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesSpct":
						this.bytesSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "bytesThr":
						this.bytesThr = r.Value;
						break;
					case "bytesTr":
						// A signed parse, so negative text such as -5 loads here, unlike on the
						// unsigned counters.
						this.bytesTr = XmlConvert.ToInt64(r.Value);
						break;
					case "bytesTrBase":
						this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// Assigned without any length check against the 0 and 256 bounds in
						// DnMeta.
						this.dn = r.Value;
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
					case "pktsBase":
						this.pktsBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsCum":
						this.pktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsLast":
						this.pktsLast = XmlConvert.ToUInt64(r.Value);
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
					case "pktsRateLast":
						this.pktsRateLast = XmlConvert.ToDouble(r.Value);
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
					case "pktsRateTrBase":
						this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsRateTtl":
						this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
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
					case "pktsTrBase":
						this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// The same bracket-aware stripping as in WriteXml, but here the result is
						// stored in rn. It reads whatever dn holds at this moment, so an empty rn
						// that comes before dn in the element, on an object with no dn yet, stays
						// empty.
						this.rn = (String.IsNullOrEmpty(r.Value) && !(String.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;

						default:
							// Any attribute name not listed above is kept as text in xtraProperty.
							// If Add throws on an existing key, the catch overwrites that entry
							// instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}catch(Exception) {
					// Both the default branch and this catch add to xtraProperty.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the parent's next nodes.
			if(isEmpty)
			{
				return;
			}

			// Read moves from the last attribute into the element's content; text, comment and
			// whitespace nodes are skipped by the Element test below.
			while(r.Read())
            {
				// The first end tag met at this level is this element's own, because each child's
				// LoadFromXml consumes its own end tag before control returns here.
				if(r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if(r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the concrete class. The child is added to the
				// collection before it loads, so it stays in child even if its load throws
				// part-way.
				AciBase vChild = ClassFactory.CreateObject(r.Name);
				child.Add(vChild);
				// The same reader is handed to the child, which leaves it on the child's end tag
				// or, for a self-closing child, on its attributes; the next Read continues after
				// it.
				vChild.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text None on every call; String.Format gets no arguments and the
		/// string has no placeholders, so it comes back unchanged.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("None");
		}
	}
}
