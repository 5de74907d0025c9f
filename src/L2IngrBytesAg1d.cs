/*
 * Models a read-only statistics record with four groups of values (drop, flood, multicast and
 * unicast), each holding the same seven kinds: Cum, Per, Rate, Spct, Thr, Tr and TrBase. It also
 * holds a count, a collection offset, timestamps and the naming fields dn and rn. LoadFromXml is
 * the only code here that fills the private fields: it reads the element's attributes, then
 * creates and loads child objects through ClassFactory. WriteXml writes the same attributes back
 * in alphabetical order, followed by the children. The static descriptors and Meta record each
 * property's name, type and access, and MarkDirty with the Dirty write option decides whether an
 * object is written at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;

namespace Calranex.Aci
{
	public class L2IngrBytesAg1d: ManagedObject
	{
		/// <summary>
		/// The first two arguments of each descriptor match the getter name and the XML attribute
		/// name that WriteXml and LoadFromXml use, and the third is the field's CLR type. Cnt is
		/// stored as a ushort and parsed with XmlConvert.ToUInt16, so the field itself can hold no
		/// more than 65535.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
			"Cnt",
			"cnt",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only descriptors that set the two numeric arguments, to 0 and 256. The
		/// dn field they describe is inherited, since this class declares no dn field of its own.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Cum, Per and TrBase values are ulong in every group and are parsed with ToUInt64, so
		/// text with a leading minus sign fails to parse instead of producing a negative number.
		/// </summary>
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
			"DropCum",
			"dropCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
			"DropPer",
			"dropPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Rate values are doubles. XmlConvert writes and reads them in invariant form, including
		/// INF, -INF and NaN, so special values survive a write followed by a reload.
		/// </summary>
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
			"DropRate",
			"dropRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
			"DropSpct",
			"dropSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of threshold names: up to 57 name-plus-comma
		/// items, then at most one final name, for at most 58 names in all. For example,
		/// "maxLow,avgCrit" fits it. The flood, multicast and unicast Thr descriptors repeat the
		/// same pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
			"DropThr",
			"dropThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Tr is typed long, the only signed integer in each group, while the Cum, Per and TrBase
		/// counters beside it are unsigned. A Tr value may therefore go below zero where those
		/// counters cannot.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
			"DropTr",
			"dropTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta(
			"DropTrBase",
			"dropTrBase",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
			"FloodCum",
			"floodCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
			"FloodPer",
			"floodPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
			"FloodRate",
			"floodRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// Spct values are ushort in each group, so, like Cnt, a value above 65535 overflows on
		/// load and is then kept only as text in xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
			"FloodSpct",
			"floodSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
			"FloodThr",
			"floodThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
			"FloodTr",
			"floodTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta(
			"FloodTrBase",
			"floodTrBase",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
			"LastCollOffset",
			"lastCollOffset",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, then T, hour 00
		/// to 23, minutes and seconds. An optional three-digit fraction and an optional plus-sign
		/// offset may follow. ModTs alone also lists the named values defaultValue and never, which
		/// that timestamp shape does not cover.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue", "never"},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
			"MulticastCum",
			"multicastCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
			"MulticastPer",
			"multicastPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
			"MulticastRate",
			"multicastRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
			"MulticastSpct",
			"multicastSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
			"MulticastThr",
			"multicastThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
			"MulticastTr",
			"multicastTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta(
			"MulticastTrBase",
			"multicastTrBase",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
			"RepIntvEnd",
			"repIntvEnd",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
			"RepIntvStart",
			"repIntvStart",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three comma-separated words taken from created, modified and
		/// deleted, for example "created,modified". Status is also the one descriptor with
		/// ReadWrite access.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
			"UnicastCum",
			"unicastCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
			"UnicastPer",
			"unicastPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
			"UnicastRate",
			"unicastRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
			"UnicastSpct",
			"unicastSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
			"UnicastThr",
			"unicastThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
			"UnicastTr",
			"unicastTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta(
			"UnicastTrBase",
			"unicastTrBase",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"});


		/// <summary>
		/// Holds the same single privilege that Meta is given as an inline array. The two are
		/// separate arrays, so editing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege =  {
			"admin"
		};



#region RegionProperty



		/// <summary>
		/// childAction is filled only by LoadFromXml and is the one loaded field that has no
		/// descriptor in Meta.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Every backing field keeps its type's default, zero or null, until LoadFromXml meets the
		/// matching attribute. There are no setters, so in this class reading XML is the only way
		/// these values change.
		/// </summary>
		private ushort  cnt;
		private ulong  dropCum;
		private ulong  dropPer;
		private double  dropRate;
		private ushort  dropSpct;
		private string  dropThr;
		private long  dropTr;
		private ulong  dropTrBase;
		private ulong  floodCum;
		private ulong  floodPer;
		private double  floodRate;
		private ushort  floodSpct;
		private string  floodThr;
		private long  floodTr;
		private ulong  floodTrBase;
		private uint  lastCollOffset;
		private string  modTs;
		private ulong  multicastCum;
		private ulong  multicastPer;
		private double  multicastRate;
		private ushort  multicastSpct;
		private string  multicastThr;
		private long  multicastTr;
		private ulong  multicastTrBase;
		private string  repIntvEnd;
		private string  repIntvStart;
		private ulong  unicastCum;
		private ulong  unicastPer;
		private double  unicastRate;
		private ushort  unicastSpct;
		private string  unicastThr;
		private long  unicastTr;
		private ulong  unicastTrBase;
		/// <summary>
		/// Unlike every other getter here, this one is protected internal, so only derived types
		/// and code in the same assembly can read childAction.
		/// </summary>
		protected internal string ChildAction { get {return childAction;}}
		public ushort Cnt { get {return cnt;}}
		public ulong DropCum { get {return dropCum;}}
		public ulong DropPer { get {return dropPer;}}
		public double DropRate { get {return dropRate;}}
		public ushort DropSpct { get {return dropSpct;}}
		public string DropThr { get {return dropThr;}}
		public long DropTr { get {return dropTr;}}
		public ulong DropTrBase { get {return dropTrBase;}}
		public ulong FloodCum { get {return floodCum;}}
		public ulong FloodPer { get {return floodPer;}}
		public double FloodRate { get {return floodRate;}}
		public ushort FloodSpct { get {return floodSpct;}}
		public string FloodThr { get {return floodThr;}}
		public long FloodTr { get {return floodTr;}}
		public ulong FloodTrBase { get {return floodTrBase;}}
		public uint LastCollOffset { get {return lastCollOffset;}}
		public string ModTs { get {return modTs;}}
		public ulong MulticastCum { get {return multicastCum;}}
		public ulong MulticastPer { get {return multicastPer;}}
		public double MulticastRate { get {return multicastRate;}}
		public ushort MulticastSpct { get {return multicastSpct;}}
		public string MulticastThr { get {return multicastThr;}}
		public long MulticastTr { get {return multicastTr;}}
		public ulong MulticastTrBase { get {return multicastTrBase;}}
		public string RepIntvEnd { get {return repIntvEnd;}}
		public string RepIntvStart { get {return repIntvStart;}}
		public ulong UnicastCum { get {return unicastCum;}}
		public ulong UnicastPer { get {return unicastPer;}}
		public double UnicastRate { get {return unicastRate;}}
		public ushort UnicastSpct { get {return unicastSpct;}}
		public string UnicastThr { get {return unicastThr;}}
		public long UnicastTr { get {return unicastTr;}}
		public ulong UnicastTrBase { get {return unicastTrBase;}}
#endregion

		private const uint FLD_MASK0 = (uint)0xFU;


		static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Creates a detached object with every field at its default; nothing links it to a parent.
		/// </summary>
		public L2IngrBytesAg1d()
		{
		}
		/// <summary>
		/// Links both directions in a fixed order: the parent reference is set first, and then the
		/// parent's AddManagedObject registers this object. The object therefore already knows its
		/// parent when the parent receives it.
		/// </summary>
		public L2IngrBytesAg1d(Calranex.Aci.ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Assigns FLD_MASK0 rather than OR-ing it in, so dirtyMask0 ends up equal to the constant
		/// whatever it held before. WriteXml with the Dirty option calls IsDirty to decide whether
		/// to write this object.
		/// </summary>
		public override void MarkDirty()
		{

			dirtyMask0=FLD_MASK0;

		}
		/// <summary>
		/// Casts to AciBase before adding to the inherited child list, so an mo that is not an
		/// AciBase throws InvalidCastException here. Unlike the parent constructor, this method
		/// does not set the added object's parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}


		/// <summary>
		/// Uses l2IngrBytesAg1d as the element name, the same XML name passed as the second
		/// argument to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{


			WriteXml(w, "l2IngrBytesAg1d", option);
		}
		/// <summary>
		/// Writes one element for this object: its attributes in alphabetical order, then its
		/// children through childWriteXml, and then the closing tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{

			// A clean object under the Dirty option returns before WriteStartElement. Neither its
			// element nor any of its children appear in the output, even if one of those children
			// is dirty.
			if(option == WriteXmlOption.Dirty && IsDirty() == false) return;

			w.WriteStartElement(localName);

			// Every attribute is written only with the All option. A dirty object written with
			// the Dirty option therefore produces a bare element holding only its children.
			if(option == WriteXmlOption.All)
			{

				// childAction is written only with the All option.
				w.WriteAttributeString("childAction", this.childAction);

			}

			if(option == WriteXmlOption.All)
			{
				// Numeric fields go through XmlConvert.ToString, which uses invariant formatting.
				// The text therefore does not depend on the current culture, and LoadFromXml's
				// XmlConvert parsers accept it.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}

			if(option == WriteXmlOption.All)
			{
				// dn is written exactly as held, with no derivation, unlike rn further down.
				w.WriteAttributeString("dn", this.dn);
			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));

			}

			if(option == WriteXmlOption.All)
			{

				// String fields such as the Thr lists are written exactly as loaded. Nothing here
				// checks them against the descriptor patterns.
				w.WriteAttributeString("dropThr", this.dropThr);

			}

			if(option == WriteXmlOption.All)
			{

				// A negative trend such as -12 is written with its sign, and ToInt64 reads it back
				// unchanged.
				w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodThr", this.floodThr);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("modTs", this.modTs);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastThr", this.multicastThr);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("repIntvStart", this.repIntvStart);

			}

			if(option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the written rn is derived from dn without
				// changing the rn field. The pattern tracks bracket depth with a balancing group,
				// accepts a slash only at depth zero and, being greedy, takes the last such slash.
				// So "a/x-[p/q]" gives "x-[p/q]", because the slash inside the brackets is passed
				// over. A dn with no slash at depth zero does not match and is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			// status is the only read-write field, and it is written under the All option only.
			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("status", this.status);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastThr", this.unicastThr);

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));

			}

			if(option == WriteXmlOption.All)
			{

				w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));

			}
			// Children come after every attribute, because XmlWriter accepts no further attributes
			// once element content has begun. The option is passed down so each child applies its
			// own dirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on this object's start element. Attributes are read first, each into
		/// its field. Then, for a non-empty element, each child element is created by name and
		/// loaded recursively until the closing tag, and the reader is left on that end tag. For an
		/// empty element the reader stays on the last attribute read.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{

			// IsEmptyElement has to be read now, while the reader is still on the element node.
			// After MoveToNextAttribute the reader sits on an attribute, where IsEmptyElement
			// reports false.
			bool isEmpty = r.IsEmptyElement;

			// The handle is stored before any attribute is parsed, and the same handle is later
			// passed to every child that is loaded.
			SetHandle(Acihandle);




			// Attributes are visited one at a time in document order. Each is matched by exact,
			// case-sensitive name, and names not listed fall through to the default case.
			while(r.MoveToNextAttribute())
			{
				try
				{
				switch(r.Name)
				{


					case "childAction":

					this.childAction = r.Value;
						break;
					// A value above 65535, for example "70000", makes ToUInt16 throw an
					// OverflowException. The catch below then keeps the raw text in xtraProperty,
					// and cnt keeps its earlier value.
					case "cnt":

					this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":

					this.dn = r.Value;
						break;
					case "dropCum":

					this.dropCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPer":

					this.dropPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropRate":

					this.dropRate = XmlConvert.ToDouble(r.Value);
						break;
					case "dropSpct":

					this.dropSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "dropThr":

					this.dropThr = r.Value;
						break;
					case "dropTr":

					this.dropTr = XmlConvert.ToInt64(r.Value);
						break;
					case "dropTrBase":

					this.dropTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":

					this.floodCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodPer":

					this.floodPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodRate":

					this.floodRate = XmlConvert.ToDouble(r.Value);
						break;
					case "floodSpct":

					this.floodSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "floodThr":

					this.floodThr = r.Value;
						break;
					case "floodTr":

					this.floodTr = XmlConvert.ToInt64(r.Value);
						break;
					case "floodTrBase":

					this.floodTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":

					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":

					this.modTs = r.Value;
						break;
					case "multicastCum":

					this.multicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastPer":

					this.multicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastRate":

					this.multicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "multicastSpct":

					this.multicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastThr":

					this.multicastThr = r.Value;
						break;
					case "multicastTr":

					this.multicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "multicastTrBase":

					this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "repIntvEnd":

					this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":

					this.repIntvStart = r.Value;
						break;
					case "rn":

					// An empty rn is rebuilt from dn only if dn was already read. Attribute order
					// matters here: when rn comes before dn in the input, dn is still unset and rn
					// stays empty. The pattern strips everything up to the last slash, so "a/b/c"
					// gives "c".
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":

					this.status = r.Value;
						break;
					case "unicastCum":

					this.unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastPer":

					this.unicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastRate":

					this.unicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "unicastSpct":

					this.unicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastThr":

					this.unicastThr = r.Value;
						break;
					case "unicastTr":

					this.unicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "unicastTrBase":

					this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;

					// Attributes this class has no field for are kept in xtraProperty under the
					// key Utils.FirstCharUpper makes from the attribute name. If Add throws, the
					// catch stores the value through the indexer instead.
					default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch
				{
					// Any exception from a conversion or from Add is swallowed here. The raw
					// string is stored by indexer, which replaces any value already under that
					// key, and loading moves on to the next attribute. A field whose text failed
					// to parse keeps whatever value it held before.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;


				}
			}

			// An element written as a self-closing tag has no content and no end tag of its own.
			// Reading further would consume the parent's following nodes, so returning here leaves
			// the reader for the caller.
			if (isEmpty)
				return;
			while(r.Read())
			{

				// This relies on each child's LoadFromXml leaving the reader on that child's last
				// node, as this method does, so the next Read moves past the child. The first end
				// element met at this level is then this element's own.
				if (r.NodeType == XmlNodeType.EndElement)
					break;

				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;



				// The child is added to the list before it loads. If its load throws, the
				// exception leaves this method with the partly loaded child already in the list.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}


		/// <summary>
		/// Returns the constant "None" every time. It reads no field, so neither dn nor the parent
		/// affects the result.
		/// </summary>
		public string MakePDn()
		{
	string pDn = "None";
	return pDn;

		}



		/// <summary>
		/// The class is OutputOnly with no child classes. Only admin may read it, and the last
		/// list holds every property's metadata in the same alphabetical order as the attributes are
		/// written.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"L2IngrBytesAg1d",
			"l2IngrBytesAg1d",
			"CDl2IngrBytesAg1d",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {
			"admin",
						},
			new AciPropertyMeta[] {
			CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta,
			DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta,
			FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta,
			MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta,
			MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta,
			UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta,
			
			});
	}
}
