/*
 * Holds one statistics record made of four groups of twelve values (buffer, error, forwarding,
 * lb), a count, a collection offset, three timestamps and naming and status fields, and moves it
 * to and from XML. LoadFromXml fills the private fields from the attributes of one element.
 * Attributes it does not know, or cannot parse, are kept as text in xtraProperty. It then builds
 * nested objects for child elements through ClassFactory and loads them recursively. WriteXml
 * writes the fields back as attributes of one element, followed by its children. Static
 * AciPropertyMeta entries describe each property's name, type, access and pattern, and all of them
 * are gathered into Meta.
 */
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
	using System;

	/// <summary>
	/// Inherits from ManagedObject the dn, rn, status, child, xtraProperty and dirtyMask0 members
	/// that the methods below read and write; this class adds the statistics fields, their metadata
	/// and the XML mapping for them.
	/// </summary>
	public class EqptIngrDropPkts5min : ManagedObject
	{
		/// <summary>
		/// Buffer group. The error, forwarding and lb groups share its layout: seven ulong
		/// counters, a double Rate, a ushort Spct, a string Thr, a signed long Tr and a ulong
		/// TrBase. Each field is filled from the attribute of the same camel-case name in
		/// LoadFromXml and stays zero or null until that attribute is read.
		/// </summary>
		private ulong bufferAvg;
		private ulong bufferBase;
		private ulong bufferCum;
		private ulong bufferLast;
		private ulong bufferMax;
		private ulong bufferMin;
		private ulong bufferPer;
		/// <summary>
		/// Rate is the only floating-point value in each group; XmlConvert writes and reads it in a
		/// round-trippable form, including NaN and INF.
		/// </summary>
		private double bufferRate;
		/// <summary>
		/// ushort: an attribute above 65535 raises OverflowException in LoadFromXml, so the field
		/// keeps its previous value and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort bufferSpct;
		/// <summary>
		/// Kept as raw text; BufferThrMeta's pattern describes a comma-separated list of names, but
		/// LoadFromXml stores whatever the attribute holds without checking it.
		/// </summary>
		private string bufferThr;
		/// <summary>
		/// Signed, unlike the other counters, so text such as "-5" parses here, while the same text
		/// for a ulong field ends in the catch of LoadFromXml.
		/// </summary>
		private long bufferTr;
		private ulong bufferTrBase;
		/// <summary>
		/// Read by LoadFromXml and written by WriteXml, but it has no entry in Meta's property list
		/// and is exposed only as protected internal.
		/// </summary>
		private string childAction;
		/// <summary>
		/// ushort, so the same overflow rule as the Spct fields applies when loading.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Error group, with the same twelve-field layout and the same parsing rules as the buffer
		/// group.
		/// </summary>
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
		/// Forwarding group, with the same twelve-field layout and parsing rules as the buffer
		/// group.
		/// </summary>
		private ulong forwardingAvg;
		private ulong forwardingBase;
		private ulong forwardingCum;
		private ulong forwardingLast;
		private ulong forwardingMax;
		private ulong forwardingMin;
		private ulong forwardingPer;
		private double forwardingRate;
		private ushort forwardingSpct;
		private string forwardingThr;
		private long forwardingTr;
		private ulong forwardingTrBase;
		/// <summary>
		/// uint; negative text or values above 4294967295 fail to parse and are kept in
		/// xtraProperty instead.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// lb group, with the same twelve-field layout and parsing rules as the buffer group.
		/// </summary>
		private ulong lbAvg;
		private ulong lbBase;
		private ulong lbCum;
		private ulong lbLast;
		private ulong lbMax;
		private ulong lbMin;
		private ulong lbPer;
		private double lbRate;
		private ushort lbSpct;
		private string lbThr;
		private long lbTr;
		private ulong lbTrBase;
		/// <summary>
		/// Timestamps are stored as strings, not DateTime, so LoadFromXml never fails on them and
		/// WriteXml emits them unchanged; the Meta patterns describe their expected shape.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Privilege list for this class, holding the single "admin" entry. Meta is given its own
		/// separate array literal, so changing this public array does not change what Meta holds.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
		};
		/// <summary>
		/// Each property meta passes, in order: the C# property name, the XML attribute name, the
		/// CLR type, the version constant, the access type, two integer slots (null here), a
		/// pattern or null, a string array and the range string "0-4294967295". The attribute name
		/// matches the case labels used in LoadFromXml and WriteXml.
		/// </summary>
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Typed double to match bufferRate, while keeping the same range string as the integer
		/// counters.
		/// </summary>
		public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to 57 comma-terminated names followed by at most one more, so a
		/// list of 58 names fits. Both parts are optional, so an empty string fits too. For
		/// example, "maxCrit,avgWarn" matches one comma-terminated repetition plus the final name.
		/// </summary>
		public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only metas here that fill the two integer slots, with 0 and 256, where
		/// the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Repeats BufferThrMeta's pattern character for character; ForwardingThrMeta and LbThrMeta
		/// do the same.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only uint property in the class, matching the lastCollOffset field and
		/// XmlConvert.ToUInt32 in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern is a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
		/// seconds 00-59, an optional dot with three digits, and an optional offset written only
		/// with '+'. "defaultValue" and "never" make this the only meta here with a non-empty
		/// string array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with an empty string array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property declared ReadWrite. Its pattern accepts up to three
		/// comma-separated words from created, modified and deleted, or nothing at all.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Class-level meta. It passes the class name, the XML element name WriteXml uses, a third
		/// name that prefixes that XML name with "CD", the version, OutputOnly access, an empty
		/// array, the admin privilege, and all 56 property metas in alphabetical order.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts5min", "eqptIngrDropPkts5min", "CDeqptIngrDropPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Creates an unattached object with every number at zero and every string null; it gets
		/// values only from LoadFromXml.
		/// </summary>
		public EqptIngrDropPkts5min() : base()
		{
		}

		/// <summary>
		/// Links both ways: it records pMo as this object's parent, then adds this object to pMo's
		/// own collection, so the caller does neither step separately.
		/// </summary>
		public EqptIngrDropPkts5min(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0's
		/// value.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// 15 sets the four lowest bits of dirtyMask0 when MarkDirty runs.
		/// </summary>
		private const UInt32 FLD_MASK0 = 15;
		/// <summary>
		/// The public properties are get-only and return the stored fields directly; nothing in
		/// this class changes a field except LoadFromXml.
		/// </summary>
		public UInt64 BufferAvg { get { return bufferAvg; } }

		public UInt64 BufferBase { get { return bufferBase; } }

		public UInt64 BufferCum { get { return bufferCum; } }

		public UInt64 BufferLast { get { return bufferLast; } }

		public UInt64 BufferMax { get { return bufferMax; } }

		public UInt64 BufferMin { get { return bufferMin; } }

		public UInt64 BufferPer { get { return bufferPer; } }

		public Double BufferRate { get { return bufferRate; } }

		public UInt16 BufferSpct { get { return bufferSpct; } }

		public string BufferThr { get { return bufferThr; } }

		public Int64 BufferTr { get { return bufferTr; } }

		public UInt64 BufferTrBase { get { return bufferTrBase; } }

		/// <summary>
		/// protected internal, so it is readable only inside this assembly or from subclasses,
		/// though WriteXml still writes it as the childAction attribute.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		public UInt16 Cnt { get { return cnt; } }

		public UInt64 ErrorAvg { get { return errorAvg; } }

		public UInt64 ErrorBase { get { return errorBase; } }

		public UInt64 ErrorCum { get { return errorCum; } }

		public UInt64 ErrorLast { get { return errorLast; } }

		public UInt64 ErrorMax { get { return errorMax; } }

		public UInt64 ErrorMin { get { return errorMin; } }

		public UInt64 ErrorPer { get { return errorPer; } }

		public Double ErrorRate { get { return errorRate; } }

		public UInt16 ErrorSpct { get { return errorSpct; } }

		public string ErrorThr { get { return errorThr; } }

		public Int64 ErrorTr { get { return errorTr; } }

		public UInt64 ErrorTrBase { get { return errorTrBase; } }

		public UInt64 ForwardingAvg { get { return forwardingAvg; } }

		public UInt64 ForwardingBase { get { return forwardingBase; } }

		public UInt64 ForwardingCum { get { return forwardingCum; } }

		public UInt64 ForwardingLast { get { return forwardingLast; } }

		public UInt64 ForwardingMax { get { return forwardingMax; } }

		public UInt64 ForwardingMin { get { return forwardingMin; } }

		public UInt64 ForwardingPer { get { return forwardingPer; } }

		public Double ForwardingRate { get { return forwardingRate; } }

		public UInt16 ForwardingSpct { get { return forwardingSpct; } }

		public string ForwardingThr { get { return forwardingThr; } }

		public Int64 ForwardingTr { get { return forwardingTr; } }

		public UInt64 ForwardingTrBase { get { return forwardingTrBase; } }

		/// <summary>
		/// Read-only view of lastCollOffset, the only uint value in the class.
		/// </summary>
		public UInt32 LastCollOffset { get { return lastCollOffset; } }

		public UInt64 LbAvg { get { return lbAvg; } }

		public UInt64 LbBase { get { return lbBase; } }

		public UInt64 LbCum { get { return lbCum; } }

		public UInt64 LbLast { get { return lbLast; } }

		public UInt64 LbMax { get { return lbMax; } }

		public UInt64 LbMin { get { return lbMin; } }

		public UInt64 LbPer { get { return lbPer; } }

		public Double LbRate { get { return lbRate; } }

		public UInt16 LbSpct { get { return lbSpct; } }

		public string LbThr { get { return lbThr; } }

		public Int64 LbTr { get { return lbTr; } }

		public UInt64 LbTrBase { get { return lbTrBase; } }

		/// <summary>
		/// Returned exactly as loaded; a caller that needs a DateTime has to parse the text itself,
		/// following the shape in ModTsMeta.
		/// </summary>
		public string ModTs { get { return modTs; } }

		public string RepIntvEnd { get { return repIntvEnd; } }

		public string RepIntvStart { get { return repIntvStart; } }

		/// <summary>
		/// Appends mo to the inherited child list only. Unlike the second constructor, it sets no
		/// parent on mo. The appended object is written under this element the next time the
		/// children are serialized.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses "eqptIngrDropPkts5min" as the element name, the same XML name that Meta carries and
		/// that LoadFromXml callers see as r.Name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptIngrDropPkts5min", option);
		}

		/// <summary>
		/// Writes one element named localName. With All, every field becomes an attribute in
		/// alphabetical order, followed by the children. With Dirty, a clean object writes nothing,
		/// and a dirty one writes an element with no attributes that still contains its children.
		/// Any option other than All also gives an element with no attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Returns before WriteStartElement, so a clean object under Dirty leaves nothing in
			// the output, and its children are skipped along with it.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			// XmlWriter needs every attribute written before any child content, which is why
			// childWriteXml is called only after the last attribute.
			w.WriteStartElement(localName);
			// XmlConvert produces culture-independent text, so a value written here parses back
			// with XmlConvert.ToUInt64 in LoadFromXml whatever the machine's locale.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferBase", XmlConvert.ToString(bufferBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferLast", XmlConvert.ToString(bufferLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
			// String fields are passed as they are; the XmlWriter escapes quotes, ampersands and
			// angle brackets inside attribute values.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferThr", bufferThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(bufferTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// Writing dn before rn means that when this output is read back, LoadFromXml already
			// has dn by the time it reaches rn, which its rn fallback relies on.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", errorThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingBase", XmlConvert.ToString(forwardingBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingLast", XmlConvert.ToString(forwardingLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingThr", forwardingThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString(forwardingTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbBase", XmlConvert.ToString(lbBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbLast", XmlConvert.ToString(lbLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbThr", lbThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lbTrBase", XmlConvert.ToString(lbTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is not, this writes the last path segment of dn instead. The
			// regex tracks square-bracket depth with a balancing group and accepts a '/' only at
			// depth zero. Greedy matching then removes everything up to the last such slash. For
			// example, "a/b/c" gives "c", and "a/b-[x/y]" gives "b-[x/y]" because the slash inside
			// the brackets is skipped. The stored rn field is left unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status is written last; its meta is the only one here that allows writing.
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Passes the same option on to the children, so they are written inside this element
			// before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the element the reader is on into this object: attributes first, then child
		/// elements up to the matching end tag. On return the reader rests on this element's end
		/// tag. For an empty element it rests on the element itself or on its last attribute,
		/// because MoveToNextAttribute leaves the position unchanged once no attributes remain.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// IsEmptyElement has to be read before moving to the attributes, because on an
			// attribute node it reports false. SetHandle runs before any child is loaded with the
			// same handle.
			var curIsEmpty = r.IsEmptyElement; SetHandle(Acihandle); 
			// Each attribute is handled on its own, so a bad value in one does not stop the rest
			// from loading.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Names are matched case-sensitively against the camel-case attribute names;
					// any other name, including a differently cased one, goes to the default
					// branch.
					switch (r.Name)
					{
						// XmlConvert.ToUInt64 throws on text that is empty, negative, non-numeric
						// or above 18446744073709551615. The assignment then never happens, so the
						// field keeps its old value.
						case "bufferAvg": bufferAvg = XmlConvert.ToUInt64(r.Value); break;
						case "bufferBase": bufferBase = XmlConvert.ToUInt64(r.Value); break;
						case "bufferCum": bufferCum = XmlConvert.ToUInt64(r.Value); break;
						case "bufferLast": bufferLast = XmlConvert.ToUInt64(r.Value); break;
						case "bufferMax": bufferMax = XmlConvert.ToUInt64(r.Value); break;
						case "bufferMin": bufferMin = XmlConvert.ToUInt64(r.Value); break;
						case "bufferPer": bufferPer = XmlConvert.ToUInt64(r.Value); break;
						// Accepts NaN, INF and -INF in the same forms WriteXml produces.
						case "bufferRate": bufferRate = XmlConvert.ToDouble(r.Value); break;
						case "bufferSpct": bufferSpct = XmlConvert.ToUInt16(r.Value); break;
						// String attributes are taken verbatim with no pattern check, so these
						// cases cannot fail the way the numeric ones can.
						case "bufferThr": bufferThr = (r.Value); break;
						case "bufferTr": bufferTr = XmlConvert.ToInt64(r.Value); break;
						case "bufferTrBase": bufferTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "childAction": childAction = (r.Value); break;
						case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
						// dn is set here, so its position among the attributes decides whether the
						// rn case below can fall back on it.
						case "dn": dn = (r.Value); break;
						case "errorAvg": errorAvg = XmlConvert.ToUInt64(r.Value); break;
						case "errorBase": errorBase = XmlConvert.ToUInt64(r.Value); break;
						case "errorCum": errorCum = XmlConvert.ToUInt64(r.Value); break;
						case "errorLast": errorLast = XmlConvert.ToUInt64(r.Value); break;
						case "errorMax": errorMax = XmlConvert.ToUInt64(r.Value); break;
						case "errorMin": errorMin = XmlConvert.ToUInt64(r.Value); break;
						case "errorPer": errorPer = XmlConvert.ToUInt64(r.Value); break;
						case "errorRate": errorRate = XmlConvert.ToDouble(r.Value); break;
						case "errorSpct": errorSpct = XmlConvert.ToUInt16(r.Value); break;
						case "errorThr": errorThr = (r.Value); break;
						case "errorTr": errorTr = XmlConvert.ToInt64(r.Value); break;
						case "errorTrBase": errorTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingAvg": forwardingAvg = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingBase": forwardingBase = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingCum": forwardingCum = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingLast": forwardingLast = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingMax": forwardingMax = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingMin": forwardingMin = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingPer": forwardingPer = XmlConvert.ToUInt64(r.Value); break;
						case "forwardingRate": forwardingRate = XmlConvert.ToDouble(r.Value); break;
						case "forwardingSpct": forwardingSpct = XmlConvert.ToUInt16(r.Value); break;
						case "forwardingThr": forwardingThr = (r.Value); break;
						case "forwardingTr": forwardingTr = XmlConvert.ToInt64(r.Value); break;
						case "forwardingTrBase": forwardingTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
						case "lbAvg": lbAvg = XmlConvert.ToUInt64(r.Value); break;
						case "lbBase": lbBase = XmlConvert.ToUInt64(r.Value); break;
						case "lbCum": lbCum = XmlConvert.ToUInt64(r.Value); break;
						case "lbLast": lbLast = XmlConvert.ToUInt64(r.Value); break;
						case "lbMax": lbMax = XmlConvert.ToUInt64(r.Value); break;
						case "lbMin": lbMin = XmlConvert.ToUInt64(r.Value); break;
						case "lbPer": lbPer = XmlConvert.ToUInt64(r.Value); break;
						case "lbRate": lbRate = XmlConvert.ToDouble(r.Value); break;
						case "lbSpct": lbSpct = XmlConvert.ToUInt16(r.Value); break;
						case "lbThr": lbThr = (r.Value); break;
						case "lbTr": lbTr = XmlConvert.ToInt64(r.Value); break;
						case "lbTrBase": lbTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "modTs": modTs = (r.Value); break;
						case "repIntvEnd": repIntvEnd = (r.Value); break;
						case "repIntvStart": repIntvStart = (r.Value); break;
						// An empty rn attribute falls back to the last segment of dn, using the
						// same regex as WriteXml, but only if dn was read earlier. If rn comes
						// before dn, rn stays empty. A non-empty rn is kept as given.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value); break;
						case "status": status = (r.Value); break;
						// Unknown attributes are kept under their name with the first character
						// upper-cased, so "fooBar" becomes "FooBar". If Add throws, the catch
						// below stores the same pair through the indexer instead.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch (Exception intException)
				{
				    // Parse failures from the cases above also land here. The field keeps its old
				    // value, and the raw text is stored, overwriting any earlier entry with the
				    // same key. For example, bufferSpct="70000" overflows ushort, so
				    // xtraProperty["BufferSpct"] becomes "70000".
				    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume
			// nodes that belong to the parent.
			if (curIsEmpty) { return; }
			// Each child's LoadFromXml consumes that child completely, so the next EndElement seen
			// at this level is this element's own end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) { continue; }
				switch (r.Name)
				{
					// Every child element, whatever its name, is created by ClassFactory from the
					// element name. It is added to child before it is loaded, and then loaded
					// recursively with the same handle.
					default: { AciBase intChild = ClassFactory.CreateObject(r.Name); child.Add(intChild); intChild.LoadFromXml(r, Acihandle); } break;
				}
			}
		}
		
		/// <summary>
		/// Returns the fixed text "None": string.Format with no arguments and no braces returns the
		/// format string unchanged, so no parent dn is built from this object's fields.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
	//End of Class EqptIngrDropPkts5min
}
