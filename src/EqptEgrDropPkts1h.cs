/*
 * Maps one read-only statistics record between XML attributes and typed fields. Parsing, exposing
 * and writing back all work on the same per-instance fields. LoadFromXml parses each attribute
 * into its field, sends unknown or unconvertible attributes to xtraProperty, then builds child
 * objects recursively from nested elements. Getters expose the parsed values, and WriteXml emits
 * them again with the children nested inside. Static metadata lists every property with its XML
 * name, CLR type and access mode. MarkDirty sets the dirty mask that decides, under
 * WriteXmlOption.Dirty, whether the element is written at all, so the two must be called in that
 * order to force output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them here; they
	/// come from ManagedObject or its bases, and LoadFromXml and WriteXml read and write them like
	/// this class's own fields.
	/// </summary>
	public class EqptEgrDropPkts1h : ManagedObject	{
		 /// <summary>
		 /// Only LoadFromXml assigns these fields and no property has a setter, so outside code
		 /// sees them change only through parsing. Until then each holds its type default: 0 for
		 /// numbers, null for strings. The afdWred, buffer and error groups use the same twelve
		 /// suffixes with matching types.
		 /// </summary>
		 private ulong afdWredAvg;
		 private ulong afdWredBase;
		 private ulong afdWredCum;
		 private ulong afdWredLast;
		 private ulong afdWredMax;
		 private ulong afdWredMin;
		 private ulong afdWredPer;
		 private double afdWredRate;
		 private ushort afdWredSpct;
		 /// <summary>
		 /// Thr fields are kept as raw strings and are never checked here against the pattern in
		 /// AfdWredThrMeta; LoadFromXml stores whatever text arrives.
		 /// </summary>
		 private string afdWredThr;
		 /// <summary>
		 /// Tr fields are signed long while their siblings are ulong, so "-5" loads here, but the
		 /// same text in a ulong attribute makes XmlConvert.ToUInt64 throw and goes to xtraProperty
		 /// instead.
		 /// </summary>
		 private long afdWredTr;
		 private ulong afdWredTrBase;
		 private ulong bufferAvg;
		 private ulong bufferBase;
		 private ulong bufferCum;
		 private ulong bufferLast;
		 private ulong bufferMax;
		 private ulong bufferMin;
		 private ulong bufferPer;
		 private double bufferRate;
		 private ushort bufferSpct;
		 private string bufferThr;
		 private long bufferTr;
		 private ulong bufferTrBase;
		 private string childAction;
		 /// <summary>
		 /// ushort caps cnt at 65535; an attribute value of "70000" overflows during parsing and is
		 /// stored as raw text in xtraProperty, and cnt keeps its previous value.
		 /// </summary>
		 private ushort cnt;
		 private ulong errorAvg;
		 private ulong errorBase;
		 private ulong errorCum;
		 private ulong errorLast;
		 private ulong errorMax;
		 private ulong errorMin;
		 private ulong errorPer;
		 private double errorRate;
		 private ushort errorSpct;
		 private string errorThr;
		 private long errorTr;
		 private ulong errorTrBase;
		 /// <summary>
		 /// uint, so lastCollOffset accepts 0 to 4294967295, which is the range string every
		 /// property meta in this class carries.
		 /// </summary>
		 private uint lastCollOffset;
		 /// <summary>
		 /// Timestamps stay as strings and are not parsed to DateTime, so any text, including the
		 /// extra values ModTsMeta lists, loads without error.
		 /// </summary>
		 private string modTs;
		 private string repIntvEnd;
		 private string repIntvStart;
		/// <summary>
		/// Holds the same single privilege name that Meta receives as its privilege array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Every property meta passes, in order, a display name, the XML attribute name used by
		/// LoadFromXml and WriteXml, the CLR type of the backing field, a version constant and an
		/// access type. All but StatusMeta are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		/// <summary>
		/// The Thr pattern accepts up to 57 comma-terminated names followed by at most one more, so
		/// at most 58 names, each from the fixed alternation. The pattern has no ^ or $ anchors,
		/// and both parts are optional, so on its own it also matches an empty string.
		/// </summary>
		public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		/// <summary>
		/// DnMeta and RnMeta are the only metas that fill the two slots after the access type, both
		/// with 0 and 256; every other meta passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}
, new string[] { "0-4294967295" }
);
		/// <summary>
		/// The timestamp pattern requires four-digit year, two-digit month 01-12, two-digit day,
		/// 'T', hours 00-23, minutes and seconds 00-59, then optionally three fractional digits and
		/// optionally a '+HH:MM' offset; a '-' offset does not match. ModTsMeta alone also lists
		/// two literal values beside the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}
, new string[] { "0-4294967295" }
);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}
, new string[] { "0-4294967295" }
);
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern takes up to three comma-separated
		/// words from created, modified and deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}
, new string[] { "0-4294967295" }
);
		/// <summary>
		/// The property list holds 44 metas in alphabetical order of display name and marks the
		/// object OutputOnly with the "admin" privilege. A property added to the class needs its
		/// meta added here as well.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts1h", "eqptEgrDropPkts1h", "CDeqptEgrDropPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredBaseMeta, AfdWredCumMeta, AfdWredLastMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, AfdWredTrBaseMeta, BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
);
		 /// <summary>
		 /// MarkDirty assigns this constant to dirtyMask0 as a whole.
		 /// </summary>
		 private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// Leaves the object detached from any parent; every field stays at its default until
		/// LoadFromXml runs.
		/// </summary>
		public EqptEgrDropPkts1h() {
		}
		/// <summary>
		/// pMo must not be null because AddManagedObject is called on it. The parent link is set
		/// first, then the parent is asked to register this object, so both directions of the link
		/// exist once the constructor returns.
		/// </summary>
		public EqptEgrDropPkts1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites rather than ORs the mask, so any bits set earlier are replaced by FLD_MASK0.
		/// Calling this before WriteXml with WriteXmlOption.Dirty lets the element get past the
		/// IsDirty check.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Each getter returns its backing field directly, with no conversion or validation.
		/// </summary>
		public ulong AfdWredAvg {
			get { return afdWredAvg; }
		}
		public ulong AfdWredBase {
			get { return afdWredBase; }
		}
		public ulong AfdWredCum {
			get { return afdWredCum; }
		}
		public ulong AfdWredLast {
			get { return afdWredLast; }
		}
		public ulong AfdWredMax {
			get { return afdWredMax; }
		}
		public ulong AfdWredMin {
			get { return afdWredMin; }
		}
		public ulong AfdWredPer {
			get { return afdWredPer; }
		}
		public double AfdWredRate {
			get { return afdWredRate; }
		}
		public ushort AfdWredSpct {
			get { return afdWredSpct; }
		}
		public string AfdWredThr {
			get { return afdWredThr; }
		}
		public long AfdWredTr {
			get { return afdWredTr; }
		}
		public ulong AfdWredTrBase {
			get { return afdWredTrBase; }
		}
		public ulong BufferAvg {
			get { return bufferAvg; }
		}
		public ulong BufferBase {
			get { return bufferBase; }
		}
		public ulong BufferCum {
			get { return bufferCum; }
		}
		public ulong BufferLast {
			get { return bufferLast; }
		}
		public ulong BufferMax {
			get { return bufferMax; }
		}
		public ulong BufferMin {
			get { return bufferMin; }
		}
		public ulong BufferPer {
			get { return bufferPer; }
		}
		public double BufferRate {
			get { return bufferRate; }
		}
		public ushort BufferSpct {
			get { return bufferSpct; }
		}
		public string BufferThr {
			get { return bufferThr; }
		}
		public long BufferTr {
			get { return bufferTr; }
		}
		public ulong BufferTrBase {
			get { return bufferTrBase; }
		}
		/// <summary>
		/// Protected internal, unlike the other getters, so only derived types and code in the same
		/// assembly can read it, though WriteXml still emits it as an attribute.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}
		public ushort Cnt {
			get { return cnt; }
		}
		public ulong ErrorAvg {
			get { return errorAvg; }
		}
		public ulong ErrorBase {
			get { return errorBase; }
		}
		public ulong ErrorCum {
			get { return errorCum; }
		}
		public ulong ErrorLast {
			get { return errorLast; }
		}
		public ulong ErrorMax {
			get { return errorMax; }
		}
		public ulong ErrorMin {
			get { return errorMin; }
		}
		public ulong ErrorPer {
			get { return errorPer; }
		}
		public double ErrorRate {
			get { return errorRate; }
		}
		public ushort ErrorSpct {
			get { return errorSpct; }
		}
		public string ErrorThr {
			get { return errorThr; }
		}
		public long ErrorTr {
			get { return errorTr; }
		}
		public ulong ErrorTrBase {
			get { return errorTrBase; }
		}
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}
		public string RepIntvStart {
			get { return repIntvStart; }
		}
		/// <summary>
		/// The cast to AciBase throws InvalidCastException if mo is not an AciBase. No parent link
		/// is set on mo here, unlike the pMo constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
		/// <summary>
		/// Uses the fixed element name "eqptEgrDropPkts1h", which is also the XML name given to
		/// Meta, so the element can be read back under that name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "eqptEgrDropPkts1h", option);
		}
		/// <summary>
		/// Writes one element whose attributes mirror the fields, then the children, then closes
		/// it. The localName overload lets a caller choose a different element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With WriteXmlOption.Dirty and nothing dirty, not even the start element is written
			// and the children are skipped as well.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute below sits behind the same All check. Under Dirty, or any other
			// option, the element is written bare with only its children inside.
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(afdWredAvg));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredBase", XmlConvert.ToString(afdWredBase));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredCum", XmlConvert.ToString(afdWredCum));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredLast", XmlConvert.ToString(afdWredLast));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredMax", XmlConvert.ToString(afdWredMax));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredMin", XmlConvert.ToString(afdWredMin));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredPer", XmlConvert.ToString(afdWredPer));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredRate", XmlConvert.ToString(afdWredRate));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(afdWredSpct));
			}
			if (WriteXmlOption.All == option)
			{
				// Thr strings are written as loaded, with no XmlConvert step.
				w.WriteAttributeString("afdWredThr", afdWredThr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredTr", XmlConvert.ToString(afdWredTr));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("afdWredTrBase", XmlConvert.ToString(afdWredTrBase));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferBase", XmlConvert.ToString(bufferBase));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferLast", XmlConvert.ToString(bufferLast));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferThr", bufferThr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(bufferTrBase));
			}
			if (WriteXmlOption.All == option)
			{
				// childAction has no entry in the Meta property list but is still serialised here
				// and parsed in LoadFromXml.
				w.WriteAttributeString("childAction", childAction);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (WriteXmlOption.All == option)
			{
				// dn is written as held; it is not rebuilt from rn or from the parent.
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorThr", errorThr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (WriteXmlOption.All == option)
			{
				// When rn is null or empty but dn is set, the name is taken from dn. The pattern
				// counts square-bracket depth and removes everything up to the last '/' at depth
				// zero. Example: dn "a/b-[x/y]" gives "b-[x/y]", because the '/' inside the
				// brackets is at depth 1 and cannot end the match. The derived value is only
				// written out; the rn field itself is not changed here.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
			}
			if (WriteXmlOption.All == option)
			{
				// status is written even though it is the only ReadWrite property; under non-All
				// options it is omitted like the rest.
				w.WriteAttributeString("status", status);
			}
			// Children are written before WriteEndElement so they nest inside this element, and
			// the same option is passed down so each child applies its own dirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader positioned on this object's start element. On return, the reader is
		/// either on one of its attributes (empty element) or on its end element, so the caller's
		/// next Read moves past this object.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes: once the reader sits on an attribute node,
			// IsEmptyElement returns false, so checking later would send an empty element into the
			// child loop.
			var empty = r.IsEmptyElement;
			// The handle is stored before parsing and passed unchanged to every child's
			// LoadFromXml below, so the whole subtree shares it.
			SetHandle(Acihandle);
			// Attributes are handled in document order. Later cases depend on that order: the rn
			// case reads dn, which must already have been parsed.
			while((r.MoveToNextAttribute())) {	
				try
				{
					// Names are matched case-sensitively against the XML attribute names in the
					// metas; a differently cased name falls to the default branch.
					switch(r.Name)
					{
						case "afdWredAvg":

							// XmlConvert.ToUInt64 throws on empty text, a sign, a fraction or a
							// value above ulong's range; the catch below then stores the raw text
							// instead.
							this.afdWredAvg = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredBase":

							this.afdWredBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredCum":

							this.afdWredCum = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredLast":

							this.afdWredLast = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredMax":

							this.afdWredMax = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredMin":

							this.afdWredMin = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredPer":

							this.afdWredPer = XmlConvert.ToUInt64(r.Value);

							break;
						case "afdWredRate":

							// Accepts XML double forms such as "1.5", "1E3" or "INF"; empty text
							// throws and is caught below.
							this.afdWredRate = XmlConvert.ToDouble(r.Value);

							break;
						case "afdWredSpct":

							// Spct values above 65535 overflow ushort and are caught below.
							this.afdWredSpct = XmlConvert.ToUInt16(r.Value);

							break;
						case "afdWredThr":

							this.afdWredThr = r.Value;

							break;
						case "afdWredTr":

							// ToInt64 accepts a leading '-', so negative trends load here.
							this.afdWredTr = XmlConvert.ToInt64(r.Value);

							break;
						case "afdWredTrBase":

							this.afdWredTrBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferAvg":

							this.bufferAvg = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferBase":

							this.bufferBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferCum":

							this.bufferCum = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferLast":

							this.bufferLast = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferMax":

							this.bufferMax = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferMin":

							this.bufferMin = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferPer":

							this.bufferPer = XmlConvert.ToUInt64(r.Value);

							break;
						case "bufferRate":

							this.bufferRate = XmlConvert.ToDouble(r.Value);

							break;
						case "bufferSpct":

							this.bufferSpct = XmlConvert.ToUInt16(r.Value);

							break;
						case "bufferThr":

							this.bufferThr = r.Value;

							break;
						case "bufferTr":

							this.bufferTr = XmlConvert.ToInt64(r.Value);

							break;
						case "bufferTrBase":

							this.bufferTrBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "childAction":

							this.childAction = r.Value;

							break;
						case "cnt":

							this.cnt = XmlConvert.ToUInt16(r.Value);

							break;
						case "dn":

							// dn must appear before rn in the element for the rn fallback below to
							// see it.
							this.dn = r.Value;

							break;
						case "errorAvg":

							this.errorAvg = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorBase":

							this.errorBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorCum":

							this.errorCum = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorLast":

							this.errorLast = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorMax":

							this.errorMax = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorMin":

							this.errorMin = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorPer":

							this.errorPer = XmlConvert.ToUInt64(r.Value);

							break;
						case "errorRate":

							this.errorRate = XmlConvert.ToDouble(r.Value);

							break;
						case "errorSpct":

							this.errorSpct = XmlConvert.ToUInt16(r.Value);

							break;
						case "errorThr":

							this.errorThr = r.Value;

							break;
						case "errorTr":

							this.errorTr = XmlConvert.ToInt64(r.Value);

							break;
						case "errorTrBase":

							this.errorTrBase = XmlConvert.ToUInt64(r.Value);

							break;
						case "lastCollOffset":

							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);

							break;
						case "modTs":

							this.modTs = r.Value;

							break;
						case "repIntvEnd":

							this.repIntvEnd = r.Value;

							break;
						case "repIntvStart":

							this.repIntvStart = r.Value;

							break;
						case "rn":

							// Same fallback as in WriteXml, but applied to the stored field: for
							// attributes dn="a/b-[x/y]" then rn="", rn becomes "b-[x/y]". If rn
							// comes before dn, dn still holds its old value, so an empty rn stays
							// empty unless dn was already set.
							this.rn = ((string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);

							break;
						case "status":

							this.status = r.Value;

							break;
						// Unknown attributes are kept under their name with the first character
						// uppercased, so "fooBar" is stored as "FooBar". If Add throws, for
						// example on a repeated name, the catch below writes the same key through
						// the indexer.
						default: 
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					// A value that fails to convert is stored as raw text in xtraProperty under
					// the same uppercased key. The field keeps whatever it held before, which is
					// the type default on a new object.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end element, so reading further would
			// consume the parent's next node.
			if(empty) {
				return ;
			}
			// After the attribute loop the reader sits on an attribute, and Read moves to the
			// first node inside this element.
			while(r.Read()) {
				// Each child's own LoadFromXml consumes its nodes through its own end element, so
				// the first EndElement seen at this level is this element's.
				if(r.NodeType == XmlNodeType.EndElement)
					return ;
				// Text, whitespace, comments and other non-element nodes inside the element are
				// skipped.
				if(r.NodeType != XmlNodeType.Element)
					continue;
				// The concrete type is chosen from the element name alone; attributes of the child
				// are not consulted.
				var child = ClassFactory.CreateObject(r.Name);
				// this.child is the inherited collection; the local named child shadows it. The
				// child is added before it loads, so if its load throws, it stays in the list
				// partly filled.
				this.child.Add((AciBase)child);
                // Recurses with the reader on the child's start element; when it returns, the
                // reader is at the child's end, and the next Read continues with the following
                // sibling.
                child.LoadFromXml(r, Acihandle);
			}
		}
		public string MakePDn()
		{
			// Always returns the literal "None"; no parent DN is built from dn or rn.
			return string.Format("None");
		}
	}

}
