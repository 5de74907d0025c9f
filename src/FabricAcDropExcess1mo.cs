/*
 * Holds one read-only record of packet statistics in two parallel families, the dropPkt fields and
 * the excessPkt fields. Each family has the same counters, percentage bytes, threshold strings,
 * trend values and a rate, and the record adds a count, a collection offset and three timestamp
 * strings. LoadFromXml is the only code here that assigns these fields: it copies each attribute
 * of the current element into its field, keeps unknown or unconvertible attributes in
 * xtraProperty, then creates a child object through ClassFactory for each nested element. WriteXml
 * does the reverse, emitting every field as an attribute only for the full form and handing
 * children to childWriteXml. The static AciPropertyMeta entries and Meta describe each attribute's
 * XML name, type, access and allowed pattern, and the getters expose the loaded values unchanged.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
	/// <summary>
	/// Relies on inherited members it uses but does not declare (dn, rn, status, child,
	/// xtraProperty, dirtyMask0, IsDirty, SetHandle, childWriteXml), and declares only read-only
	/// state of its own.
	/// </summary>
	public class FabricAcDropExcess1mo : ManagedObject
	{
		/// <summary>
		/// A new static member hides the base class's AccessPrivilege rather than overriding it, so
		/// code that names ManagedObject.AccessPrivilege still gets the base array; here the array
		/// holds the single role "admin", the same role passed to Meta below.
		/// </summary>
		public new static string[] AccessPrivilege = { "admin" };

		//Property Declaration
		private string childAction;
		/// <summary>
		/// Held as ushort, so LoadFromXml accepts 0 to 65535 for the cnt attribute; larger text
		/// makes XmlConvert.ToUInt16 throw and the value lands in xtraProperty under "Cnt" instead.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The dropPkt fields from here to dropPktTrBase and the excessPkt fields after them form
		/// two groups of 21 with the same suffixes and the same types. Keeping them in step means
		/// editing both groups in the fields, getters, metas, WriteXml and LoadFromXml.
		/// </summary>
		private ulong dropPktAvg;
		private ulong dropPktBase;
		private ulong dropPktCum;
		private ulong dropPktLast;
		private ulong dropPktMax;
		private ulong dropPktMin;
		private ulong dropPktPer;
		/// <summary>
		/// The percentage fields are single bytes, so each holds 0 to 255; an attribute such as
		/// "300" overflows XmlConvert.ToByte, is kept as text in xtraProperty, and the byte keeps
		/// its earlier value.
		/// </summary>
		private byte dropPktPercentageAvg;
		private byte dropPktPercentageLast;
		private byte dropPktPercentageMax;
		private byte dropPktPercentageMin;
		private ushort dropPktPercentageSpct;
		/// <summary>
		/// Stored as the raw attribute text; nothing in this class checks it against the pattern in
		/// DropPktPercentageThrMeta, so any string read from XML is kept as is.
		/// </summary>
		private string dropPktPercentageThr;
		/// <summary>
		/// Signed, unlike dropPktPercentageTrBase below, so it can hold -128 to 127;
		/// XmlConvert.ToSByte rejects anything outside that range.
		/// </summary>
		private sbyte dropPktPercentageTr;
		private byte dropPktPercentageTrBase;
		private long dropPktPercentageTtl;
		/// <summary>
		/// A double, so XmlConvert reads and writes the XML Schema number forms, including "INF",
		/// "-INF" and "NaN", as well as ordinary decimals.
		/// </summary>
		private double dropPktRate;
		private ushort dropPktSpct;
		private string dropPktThr;
		/// <summary>
		/// Signed while dropPktTrBase is unsigned, so negative text such as "-5" loads here through
		/// ToInt64 but would fail ToUInt64 on the base field and go to xtraProperty.
		/// </summary>
		private long dropPktTr;
		private ulong dropPktTrBase;
		private ulong excessPktAvg;
		private ulong excessPktBase;
		private ulong excessPktCum;
		private ulong excessPktLast;
		private ulong excessPktMax;
		private ulong excessPktMin;
		private ulong excessPktPer;
		private byte excessPktPercentageAvg;
		private byte excessPktPercentageLast;
		private byte excessPktPercentageMax;
		private byte excessPktPercentageMin;
		private ushort excessPktPercentageSpct;
		private string excessPktPercentageThr;
		private sbyte excessPktPercentageTr;
		private byte excessPktPercentageTrBase;
		private long excessPktPercentageTtl;
		private double excessPktRate;
		private ushort excessPktSpct;
		private string excessPktThr;
		private long excessPktTr;
		private ulong excessPktTrBase;
		/// <summary>
		/// Unsigned 32-bit, the only uint field, so it covers 0 to 4294967295.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// The three timestamp fields are plain strings copied from XML and written back unparsed;
		/// only their metas carry the date-time pattern.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Decimal 15 is binary 1111, the low four bits; MarkDirty is the only code here that uses
		/// it.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Each AciPropertyMeta gets the property name, its XML attribute name, the field's type, a
		/// version constant, an access type, two values that only DnMeta and RnMeta set (to 0 and
		/// 256), a pattern, a string array and a range string. Every numeric property passes null
		/// for the pattern and an empty array, and every meta passes the same "0-4294967295" range
		/// text.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// Dn and Rn have metas but no field declared in this class; the dn and rn values that
		/// WriteXml and LoadFromXml use are inherited.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// The pattern is a comma-separated list: up to 57 names each followed by a comma, then at
		/// most one final name, so at most 58 names, as in "maxCrit,avgWarn" or "unspecified". It
		/// also matches the empty string, and the same name may appear more than once.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// Uses the same list pattern as DropPktPercentageThrMeta, as do ExcessPktPercentageThrMeta
		/// and ExcessPktThrMeta; editing one of the four alone would let the threshold fields
		/// accept different names.
		/// </summary>
		public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// Matches a four-digit year, month 01 to 12, a two-digit day, a literal T, hours 00 to 23,
		/// minutes and seconds 00 to 59, an optional dot with three fraction digits and an optional
		/// offset written only with a plus sign. ModTs alone lists "defaultValue" and "never" in
		/// the array where every other meta passes none.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null, new string[] {}, new string[] {"0-4294967295" });
		/// <summary>
		/// The only ReadWrite meta; every other property is ReadOnly. Its pattern allows up to
		/// three of created, modified and deleted separated by commas, for example
		/// "created,modified", and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" });

		/// <summary>
		/// Describes the class as a whole: its name, the element name "fabricAcDropExcess1mo" that
		/// WriteXml uses by default, a third name string, the version, OutputOnly access, the
		/// "admin" role and the 50 property metas in alphabetical order. childAction has no meta
		/// entry even though WriteXml and LoadFromXml handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1mo", "fabricAcDropExcess1mo", "CDfabricAcDropExcess1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktBaseMeta, DropPktCumMeta, DropPktLastMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageLastMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktPercentageTrBaseMeta, DropPktPercentageTtlMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, DropPktTrBaseMeta, ExcessPktAvgMeta, ExcessPktBaseMeta, ExcessPktCumMeta, ExcessPktLastMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageLastMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktPercentageTrBaseMeta, ExcessPktPercentageTtlMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, ExcessPktTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Leaves every field at its default, zero for numbers and null for strings, with no
		/// parent; the values arrive only through LoadFromXml.
		/// </summary>
		public FabricAcDropExcess1mo()
		{
		}

		/// <summary>
		/// Assigns all four FLD_MASK0 bits to dirtyMask0 at once, replacing any earlier mask rather
		/// than OR-ing into it. WriteXml checks IsDirty() when asked for the Dirty form.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Links both ways in order: first records pMo as this object's parent, then adds this
		/// object to pMo, so the parent already lists it when construction ends. A null pMo cannot
		/// get past the AddManagedObject call.
		/// </summary>
		public FabricAcDropExcess1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Protected internal, unlike the public getters below, so only this assembly and
		/// subclasses can read it; its value comes only from the childAction attribute.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Each getter from here to RepIntvStart returns its field unchanged. There are no setters,
		/// so these values change only when LoadFromXml reads a matching attribute.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}

		public ulong DropPktAvg
		{
			get
			{
				return dropPktAvg;
			}
		}

		public ulong DropPktBase
		{
			get
			{
				return dropPktBase;
			}
		}

		public ulong DropPktCum
		{
			get
			{
				return dropPktCum;
			}
		}

		public ulong DropPktLast
		{
			get
			{
				return dropPktLast;
			}
		}

		public ulong DropPktMax
		{
			get
			{
				return dropPktMax;
			}
		}

		public ulong DropPktMin
		{
			get
			{
				return dropPktMin;
			}
		}

		public ulong DropPktPer
		{
			get
			{
				return dropPktPer;
			}
		}

		public byte DropPktPercentageAvg
		{
			get
			{
				return dropPktPercentageAvg;
			}
		}

		public byte DropPktPercentageLast
		{
			get
			{
				return dropPktPercentageLast;
			}
		}

		public byte DropPktPercentageMax
		{
			get
			{
				return dropPktPercentageMax;
			}
		}

		public byte DropPktPercentageMin
		{
			get
			{
				return dropPktPercentageMin;
			}
		}

		public ushort DropPktPercentageSpct
		{
			get
			{
				return dropPktPercentageSpct;
			}
		}

		public string DropPktPercentageThr
		{
			get
			{
				return dropPktPercentageThr;
			}
		}

		public sbyte DropPktPercentageTr
		{
			get
			{
				return dropPktPercentageTr;
			}
		}

		public byte DropPktPercentageTrBase
		{
			get
			{
				return dropPktPercentageTrBase;
			}
		}

		public long DropPktPercentageTtl
		{
			get
			{
				return dropPktPercentageTtl;
			}
		}

		public double DropPktRate
		{
			get
			{
				return dropPktRate;
			}
		}

		public ushort DropPktSpct
		{
			get
			{
				return dropPktSpct;
			}
		}

		public string DropPktThr
		{
			get
			{
				return dropPktThr;
			}
		}

		public long DropPktTr
		{
			get
			{
				return dropPktTr;
			}
		}

		public ulong DropPktTrBase
		{
			get
			{
				return dropPktTrBase;
			}
		}

		public ulong ExcessPktAvg
		{
			get
			{
				return excessPktAvg;
			}
		}

		public ulong ExcessPktBase
		{
			get
			{
				return excessPktBase;
			}
		}

		public ulong ExcessPktCum
		{
			get
			{
				return excessPktCum;
			}
		}

		public ulong ExcessPktLast
		{
			get
			{
				return excessPktLast;
			}
		}

		public ulong ExcessPktMax
		{
			get
			{
				return excessPktMax;
			}
		}

		public ulong ExcessPktMin
		{
			get
			{
				return excessPktMin;
			}
		}

		public ulong ExcessPktPer
		{
			get
			{
				return excessPktPer;
			}
		}

		public byte ExcessPktPercentageAvg
		{
			get
			{
				return excessPktPercentageAvg;
			}
		}

		public byte ExcessPktPercentageLast
		{
			get
			{
				return excessPktPercentageLast;
			}
		}

		public byte ExcessPktPercentageMax
		{
			get
			{
				return excessPktPercentageMax;
			}
		}

		public byte ExcessPktPercentageMin
		{
			get
			{
				return excessPktPercentageMin;
			}
		}

		public ushort ExcessPktPercentageSpct
		{
			get
			{
				return excessPktPercentageSpct;
			}
		}

		public string ExcessPktPercentageThr
		{
			get
			{
				return excessPktPercentageThr;
			}
		}

		public sbyte ExcessPktPercentageTr
		{
			get
			{
				return excessPktPercentageTr;
			}
		}

		public byte ExcessPktPercentageTrBase
		{
			get
			{
				return excessPktPercentageTrBase;
			}
		}

		public long ExcessPktPercentageTtl
		{
			get
			{
				return excessPktPercentageTtl;
			}
		}

		public double ExcessPktRate
		{
			get
			{
				return excessPktRate;
			}
		}

		public ushort ExcessPktSpct
		{
			get
			{
				return excessPktSpct;
			}
		}

		public string ExcessPktThr
		{
			get
			{
				return excessPktThr;
			}
		}

		public long ExcessPktTr
		{
			get
			{
				return excessPktTr;
			}
		}

		public ulong ExcessPktTrBase
		{
			get
			{
				return excessPktTrBase;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}

		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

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
		/// Appends mo to the same child list that LoadFromXml fills, after casting it to AciBase.
		/// Unlike the parent constructor, it does not record this object as mo's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the element name "fabricAcDropExcess1mo", matching the XML name in Meta; the
		/// overload below does all the work.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricAcDropExcess1mo", option);
		}

		/// <summary>
		/// The option decides the output. All writes the element with every attribute. Dirty writes
		/// the element without attributes when IsDirty() is true, and nothing at all, not even
		/// children, when it is false. Any other option writes the element without attributes.
		/// Children always receive the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option != WriteXmlOption.Dirty || IsDirty())
			{
				w.WriteStartElement(localName);
				// Every attribute below sits behind the same option == All test, so they are
				// written together or not at all, in the order listed: childAction first, then
				// Meta's order.
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", childAction);
				}
				if (option == WriteXmlOption.All)
				{
					// Numbers go through XmlConvert, which formats without regard to the machine's
					// culture, so the matching XmlConvert parsing in LoadFromXml reads them back
					// on any locale.
					w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", dn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(dropPktAvg));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktBase", XmlConvert.ToString(dropPktBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktCum", XmlConvert.ToString(dropPktCum));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktLast", XmlConvert.ToString(dropPktLast));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktMax", XmlConvert.ToString(dropPktMax));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktMin", XmlConvert.ToString(dropPktMin));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPer", XmlConvert.ToString(dropPktPer));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(dropPktPercentageAvg));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageLast", XmlConvert.ToString(dropPktPercentageLast));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(dropPktPercentageMax));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(dropPktPercentageMin));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(dropPktPercentageSpct));
				}
				if (option == WriteXmlOption.All)
				{
					// String fields are written exactly as held, with no check against the
					// patterns in their metas.
					w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(dropPktPercentageTr));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageTrBase", XmlConvert.ToString(dropPktPercentageTrBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktPercentageTtl", XmlConvert.ToString(dropPktPercentageTtl));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktRate", XmlConvert.ToString(dropPktRate));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(dropPktSpct));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktThr", dropPktThr);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktTr", XmlConvert.ToString(dropPktTr));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPktTrBase", XmlConvert.ToString(dropPktTrBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(excessPktAvg));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktBase", XmlConvert.ToString(excessPktBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktCum", XmlConvert.ToString(excessPktCum));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktLast", XmlConvert.ToString(excessPktLast));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktMax", XmlConvert.ToString(excessPktMax));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktMin", XmlConvert.ToString(excessPktMin));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPer", XmlConvert.ToString(excessPktPer));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(excessPktPercentageAvg));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageLast", XmlConvert.ToString(excessPktPercentageLast));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(excessPktPercentageMax));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(excessPktPercentageMin));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(excessPktPercentageSpct));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(excessPktPercentageTr));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageTrBase", XmlConvert.ToString(excessPktPercentageTrBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktPercentageTtl", XmlConvert.ToString(excessPktPercentageTtl));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktRate", XmlConvert.ToString(excessPktRate));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(excessPktSpct));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktThr", excessPktThr);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktTr", XmlConvert.ToString(excessPktTr));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("excessPktTrBase", XmlConvert.ToString(excessPktTrBase));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvEnd", repIntvEnd);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("repIntvStart", repIntvStart);
				}
				if (option == WriteXmlOption.All)
				{
					// When rn is empty and dn is set, rn is derived from dn. The balancing group d
					// counts open square brackets, so the pattern matches the longest leading
					// prefix ending in a slash outside all brackets, and that prefix is removed.
					// For dn "uni/tn-a/ap-[x/y]" the bracketed slash is skipped, "uni/tn-a/" goes
					// and "ap-[x/y]" is written. A dn with no such slash is written whole. The rn
					// field itself is not changed.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
				if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}
				// Children are written after all attributes because XmlWriter accepts attributes
				// only before any child content of the element.
				childWriteXml(w, option);
				w.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects r positioned on this object's start element. It reads every attribute first,
		/// then, unless the element is self-closing, reads nested elements until the first end tag
		/// it meets.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes because IsEmptyElement is true only while
			// the reader is on the element itself; read later it would be false, and the child
			// loop would run past a self-closing element into whatever follows.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any values are read, and the same handle, null by
			// default, is passed to every child below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Names are matched case-sensitively, so an attribute spelled "Cnt" goes to
					// the default branch and into xtraProperty.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// The dn read here is what the rn case below derives from, so it only
							// helps if dn appears before rn in the element.
							dn = r.Value;
							break;
						case "dropPktAvg":
							dropPktAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktBase":
							dropPktBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktCum":
							dropPktCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktLast":
							dropPktLast = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktMax":
							dropPktMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktMin":
							dropPktMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktPer":
							dropPktPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPktPercentageAvg":
							dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
							break;
						case "dropPktPercentageLast":
							dropPktPercentageLast = XmlConvert.ToByte(r.Value);
							break;
						case "dropPktPercentageMax":
							dropPktPercentageMax = XmlConvert.ToByte(r.Value);
							break;
						case "dropPktPercentageMin":
							dropPktPercentageMin = XmlConvert.ToByte(r.Value);
							break;
						case "dropPktPercentageSpct":
							dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropPktPercentageThr":
							dropPktPercentageThr = r.Value;
							break;
						case "dropPktPercentageTr":
							dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
							break;
						case "dropPktPercentageTrBase":
							dropPktPercentageTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "dropPktPercentageTtl":
							dropPktPercentageTtl = XmlConvert.ToInt64(r.Value);
							break;
						case "dropPktRate":
							dropPktRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropPktSpct":
							dropPktSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropPktThr":
							dropPktThr = r.Value;
							break;
						case "dropPktTr":
							dropPktTr = XmlConvert.ToInt64(r.Value);
							break;
						case "dropPktTrBase":
							dropPktTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktAvg":
							excessPktAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktBase":
							excessPktBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktCum":
							excessPktCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktLast":
							excessPktLast = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktMax":
							excessPktMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktMin":
							excessPktMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktPer":
							excessPktPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "excessPktPercentageAvg":
							excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
							break;
						case "excessPktPercentageLast":
							excessPktPercentageLast = XmlConvert.ToByte(r.Value);
							break;
						case "excessPktPercentageMax":
							excessPktPercentageMax = XmlConvert.ToByte(r.Value);
							break;
						case "excessPktPercentageMin":
							excessPktPercentageMin = XmlConvert.ToByte(r.Value);
							break;
						case "excessPktPercentageSpct":
							excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "excessPktPercentageThr":
							excessPktPercentageThr = r.Value;
							break;
						case "excessPktPercentageTr":
							excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
							break;
						case "excessPktPercentageTrBase":
							excessPktPercentageTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "excessPktPercentageTtl":
							excessPktPercentageTtl = XmlConvert.ToInt64(r.Value);
							break;
						case "excessPktRate":
							excessPktRate = XmlConvert.ToDouble(r.Value);
							break;
						case "excessPktSpct":
							excessPktSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "excessPktThr":
							excessPktThr = r.Value;
							break;
						case "excessPktTr":
							excessPktTr = XmlConvert.ToInt64(r.Value);
							break;
						case "excessPktTrBase":
							excessPktTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Derives rn from dn with the same pattern WriteXml uses, but only
							// from a dn already read. If the rn attribute comes first, the empty
							// value is kept, and WriteXml still derives rn when it writes.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Attributes this class does not know are stored with their first
							// letter upper-cased, so newer controller attributes survive a load.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any attribute whose value fails conversion, for example "cnt" above 65535 or
					// a non-numeric counter, is kept as a string in xtraProperty instead of
					// aborting the load. The field keeps its earlier value, zero on a new object.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent or the next sibling.
			if (isEmpty) return;
			// The loop stops at the first end tag it reaches, so each child's LoadFromXml has to
			// leave the reader on that child's own end tag for this loop to stop at the right one.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The local name shadows the inherited child list, which is why the list is
				// reached through this.child below.
				AciBase child;
				// The element name alone chooses which class to create. The child is added to the
				// list before it loads, so it stays listed even if its load throws partway.
				child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's dn; string.Format with no
		/// placeholders and no arguments returns its format string unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
