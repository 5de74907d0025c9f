/*
 * Holds one record of received-packet statistics for a managed object, split into drop, multicast,
 * packet and unicast series that each carry average, cumulative, max, min, periodic, rate, spct,
 * threshold and trend values. LoadFromXml copies XML attributes into private fields, sending
 * unknown or unparsable ones to the inherited xtraProperty, then builds nested child objects
 * through ClassFactory. WriteXml emits the same attributes in alphabetical order, but only for the
 * All option, and then hands children to childWriteXml. The static metas describe the properties,
 * and MakeRn rebuilds the relative name from index in the form that Meta gives.
 */
using Calranex.Aci;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci { 
	/// <summary>
	/// Relies on inherited state from ManagedObject: dn, rn and status are read and written here
	/// alongside the private fields, child collects nested objects, xtraProperty keeps attributes
	/// that no case handles, and dirtyMask0 is set by MarkDirty.
	/// </summary>
	public class OpflexIDEpRxPktsHist1w : ManagedObject {
		/// <summary>
		/// Loaded from and written to XML like the other attributes, but it has no property meta in
		/// the Meta list and is exposed only through the protected internal ChildAction getter.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// Private fields are assigned only in LoadFromXml and have no setters, so an instance
		/// built with a constructor keeps numeric defaults of zero and null strings until it is
		/// loaded.
		/// </summary>
		private ulong dropAvg;
		/// <summary>
		/// The drop series sets the layout repeated for mcast, pkts and ucast: five ulong counters,
		/// a double rate, a ushort spct, a string threshold and a signed long trend.
		/// </summary>
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// Threshold strings are stored exactly as read; nothing in this class checks them against
		/// the pattern in the matching meta.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// The trend is the only signed integer in each series, so a value such as "-5" parses here
		/// where the ulong counters would throw.
		/// </summary>
		private long dropTr;
		/// <summary>
		/// The only naming property according to IndexMeta; MakeRn builds the relative name from
		/// it.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// Multicast series, same field layout as the drop series.
		/// </summary>
		private ulong mcastAvg;
		private ulong mcastCum;
		private ulong mcastMax;
		private ulong mcastMin;
		private ulong mcastPer;
		private double mcastRate;
		private ushort mcastSpct;
		private string mcastThr;
		private long mcastTr;
		/// <summary>
		/// Kept as a raw string; it is never parsed into a date type here, so any text the reader
		/// supplies is accepted.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Packet series, same field layout as the drop series.
		/// </summary>
		private ulong pktsAvg;
		private ulong pktsCum;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private ushort pktsSpct;
		private string pktsThr;
		private long pktsTr;
		/// <summary>
		/// The report interval bounds are raw strings like modTs, stored and written back without
		/// parsing.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Unicast series, same field layout as the drop series.
		/// </summary>
		private ulong ucastAvg;
		private ulong ucastCum;
		private ulong ucastMax;
		private ulong ucastMin;
		private ulong ucastPer;
		private double ucastRate;
		private ushort ucastSpct;
		private string ucastThr;
		private long ucastTr;
		
		
		/// <summary>
		/// The whole value MarkDirty assigns to dirtyMask0; it is written as one unit and no code
		/// here tests single bits of it.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Holds the same single privilege that Meta receives in its privilege array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		
		/// <summary>
		/// Each property meta pairs a display name with the XML attribute name used by WriteXml and
		/// LoadFromXml, along with the field type, the access kind and a range list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots that the other metas
		/// leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 names from a fixed vocabulary,
		/// through up to 57 "name," groups plus one optional final name; since both parts are
		/// optional the empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// The only meta with Naming access, which agrees with index being the value placed into
		/// the name pattern of Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Uses the same threshold vocabulary and list pattern as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Describes a timestamp of the form year-month-dayThour:minute:second with optional
		/// three-digit fraction and an optional offset that starts with '+', and also lists two
		/// named values that the pattern does not cover.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string [] {"defaultValue", "never"}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Uses the same threshold vocabulary and list pattern as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with no extra named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Rn is inherited; WriteXml and LoadFromXml can derive it from dn when it is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// The only ReadWrite meta; its pattern allows up to three of created, modified and
		/// deleted, joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Uses the same threshold vocabulary and list pattern as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string [] {}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] { "0-4294967295" });

		/// <summary>
		/// Ties the class name to the XML element name "opflexIDEpRxPktsHist1w" and to the rn
		/// pattern "HDopflexIDEpRxPkts1w-{index}", which MakeRn fills. Properties are listed
		/// alphabetically by XML name, the same order WriteXml uses, and childAction is not among
		/// them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1w", "opflexIDEpRxPktsHist1w", "HDopflexIDEpRxPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta }); 

		
		
		/// <summary>
		/// Leaves the object detached with default field values; LoadFromXml is what fills it.
		/// </summary>
		public OpflexIDEpRxPktsHist1w() {}

		/// <summary>
		/// Links both ways: this object records pMo as its parent, then pMo adds this object to its
		/// own collection, so pMo must not be null.
		/// </summary>
		public OpflexIDEpRxPktsHist1w(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the full FLD_MASK0 value, replacing any bits already in dirtyMask0 rather than
		/// adding to them.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
			
		/// <summary>
		/// Protected internal, so only this assembly and derived classes can read the value loaded
		/// from XML.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

	
		/// <summary>
		/// Like the getters below, this returns the field unchanged; there are no setters, so
		/// values change only through LoadFromXml.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}
	
		public ulong DropAvg {
			get {
				return dropAvg;
			}
		}
	
		public ulong DropCum {
			get {
				return dropCum;
			}
		}
	
		public ulong DropMax {
			get {
				return dropMax;
			}
		}
	
		public ulong DropMin {
			get {
				return dropMin;
			}
		}
	
		public ulong DropPer {
			get {
				return dropPer;
			}
		}
	
		public double DropRate {
			get {
				return dropRate;
			}
		}
	
		public ushort DropSpct {
			get {
				return dropSpct;
			}
		}
	
		public string DropThr {
			get {
				return dropThr;
			}
		}
	
		public long DropTr {
			get {
				return dropTr;
			}
		}
	
		/// <summary>
		/// Reflects the loaded index; MakeRn formats this value into the relative name.
		/// </summary>
		public ushort Index {
			get {
				return index;
			}
		}
	
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}
	
		public ulong McastAvg {
			get {
				return mcastAvg;
			}
		}
	
		public ulong McastCum {
			get {
				return mcastCum;
			}
		}
	
		public ulong McastMax {
			get {
				return mcastMax;
			}
		}
	
		public ulong McastMin {
			get {
				return mcastMin;
			}
		}
	
		public ulong McastPer {
			get {
				return mcastPer;
			}
		}
	
		public double McastRate {
			get {
				return mcastRate;
			}
		}
	
		public ushort McastSpct {
			get {
				return mcastSpct;
			}
		}
	
		public string McastThr {
			get {
				return mcastThr;
			}
		}
	
		public long McastTr {
			get {
				return mcastTr;
			}
		}
	
		/// <summary>
		/// Returns the raw string as loaded, or null if the attribute never appeared.
		/// </summary>
		public string ModTs {
			get {
				return modTs;
			}
		}
	
		public ulong PktsAvg {
			get {
				return pktsAvg;
			}
		}
	
		public ulong PktsCum {
			get {
				return pktsCum;
			}
		}
	
		public ulong PktsMax {
			get {
				return pktsMax;
			}
		}
	
		public ulong PktsMin {
			get {
				return pktsMin;
			}
		}
	
		public ulong PktsPer {
			get {
				return pktsPer;
			}
		}
	
		public double PktsRate {
			get {
				return pktsRate;
			}
		}
	
		public ushort PktsSpct {
			get {
				return pktsSpct;
			}
		}
	
		public string PktsThr {
			get {
				return pktsThr;
			}
		}
	
		public long PktsTr {
			get {
				return pktsTr;
			}
		}
	
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}
	
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}
	
		public ulong UcastAvg {
			get {
				return ucastAvg;
			}
		}
	
		public ulong UcastCum {
			get {
				return ucastCum;
			}
		}
	
		public ulong UcastMax {
			get {
				return ucastMax;
			}
		}
	
		public ulong UcastMin {
			get {
				return ucastMin;
			}
		}
	
		public ulong UcastPer {
			get {
				return ucastPer;
			}
		}
	
		public double UcastRate {
			get {
				return ucastRate;
			}
		}
	
		public ushort UcastSpct {
			get {
				return ucastSpct;
			}
		}
	
		public string UcastThr {
			get {
				return ucastThr;
			}
		}
	
		public long UcastTr {
			get {
				return ucastTr;
			}
		}
	

		/// <summary>
		/// Appends to the same child list that LoadFromXml fills; the cast to AciBase fails with an
		/// InvalidCastException for an object that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}	

		/// <summary>
		/// Uses the class XML name as the element name, the same one given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpRxPktsHist1w", option);
		}

			
		/// <summary>
		/// Writes one element named localName whose attributes appear in alphabetical order, and
		/// children are passed on with the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With Dirty, an object whose IsDirty() is false writes nothing at all, not even an
			// empty element, and its children are skipped as well.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
            // The start element must be written before any attribute call, because XmlWriter
            // attaches attributes to the element most recently opened.
            w.WriteStartElement(localName);
			// Every attribute is guarded by the All option, so Dirty or any other option yields an
			// element with no attributes, holding only what childWriteXml adds.
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert gives culture-independent text, so the output does not depend on the
				// current locale; for example a cnt of 12 is always written as "12".
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All) {
				// Trend values are signed, so a negative trend is written with a leading minus
				// sign.
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			if (option == WriteXmlOption.All) {
				// Index appears both as its own attribute and inside rn when rn is produced by
				// MakeRn.
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("mcastThr", mcastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("pktsThr", pktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			// Only an empty rn is derived from dn; a stored rn is written as it is, even if it
			// does not agree with MakeRn or dn.
			if (option == WriteXmlOption.All) {
					// When rn is missing, it is derived from the part of dn after the last '/'.
					// For example, dn "a/b/HDopflexIDEpRxPkts1w-3" gives rn
					// "HDopflexIDEpRxPkts1w-3". A dn with no '/' is written unchanged.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
					// The inherited status is written as a plain string with no check against the
					// StatusMeta pattern.
					w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("ucastThr", ucastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
			}


			
			// Runs for every option that passes the dirty check, so children are written even when
			// this element carries no attributes.
			childWriteXml(w, option);
			// Closes the element only after the children, so nested objects end up inside this
			// element.
			w.WriteEndElement();
		}

		#region Deserialize

		/// <summary>
		/// Reads current element from XmlReader
		/// </summary>
		/// <param name="r">XmlReader</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before the attribute loop, because MoveToNextAttribute moves the reader off
			// the element node and IsEmptyElement would no longer describe the element.
			bool empty = r.IsEmptyElement;
			// The same handle is passed on to every child created below, so the whole tree shares
			// it.
			SetHandle(Acihandle);
			// Attributes are handled one at a time in document order, so a later attribute can
			// depend on an earlier one, as rn depends on dn.
			while (r.MoveToNextAttribute()) {
				// Each attribute gets its own try, so one bad value goes to xtraProperty while the
				// other attributes still load.
				try {
					switch (r.Name) {
			case "childAction":
				childAction = r.Value;
				break;
			case "cnt":
				// A value above 65535 or not an integer makes ToUInt16 throw; the catch stores the
				// raw text in xtraProperty and cnt keeps its earlier value.
				cnt = XmlConvert.ToUInt16(r.Value);
				break;
			case "dn":
				// Must be read before rn for rn to be derived from it; if rn comes first, dn is
				// still empty at that point and rn stays empty.
				dn = r.Value;
				break;
			case "dropAvg":
				dropAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropCum":
				dropCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropMax":
				dropMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropMin":
				dropMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropPer":
				dropPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "dropRate":
				// Parsed with XmlConvert, so "INF", "-INF" and "NaN" are accepted, while a comma
				// decimal separator is rejected and the value goes to xtraProperty.
				dropRate = XmlConvert.ToDouble(r.Value);
				break;
			case "dropSpct":
				dropSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "dropThr":
				dropThr = r.Value;
				break;
			case "dropTr":
				dropTr = XmlConvert.ToInt64(r.Value);
				break;
			case "index":
				// For example index="70000" overflows ToUInt16, so index stays 0, the raw text
				// goes to xtraProperty and MakeRn then gives "HDopflexIDEpRxPkts1w-0".
				index = XmlConvert.ToUInt16(r.Value);
				break;
			case "lastCollOffset":
				lastCollOffset = XmlConvert.ToUInt32(r.Value);
				break;
			case "mcastAvg":
				mcastAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "mcastCum":
				mcastCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "mcastMax":
				mcastMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "mcastMin":
				mcastMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "mcastPer":
				mcastPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "mcastRate":
				mcastRate = XmlConvert.ToDouble(r.Value);
				break;
			case "mcastSpct":
				mcastSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "mcastThr":
				mcastThr = r.Value;
				break;
			case "mcastTr":
				mcastTr = XmlConvert.ToInt64(r.Value);
				break;
			case "modTs":
				modTs = r.Value;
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
			case "pktsSpct":
				pktsSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "pktsThr":
				pktsThr = r.Value;
				break;
			case "pktsTr":
				pktsTr = XmlConvert.ToInt64(r.Value);
				break;
			case "repIntvEnd":
				repIntvEnd = r.Value;
				break;
			case "repIntvStart":
				repIntvStart = r.Value;
				break;
			case "rn":
				// The pattern strips everything up to the last '/' that is not inside square
				// brackets, using a balancing group to count brackets. For example dn
				// "uni/[a/b]/HDopflexIDEpRxPkts1w-3" gives "HDopflexIDEpRxPkts1w-3", and dn
				// "uni/[a/b]" gives "[a/b]", because the slash inside the brackets is skipped.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				// Stored without checking it against the StatusMeta pattern.
				status = r.Value;
				break;
			case "ucastAvg":
				ucastAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "ucastCum":
				ucastCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "ucastMax":
				ucastMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "ucastMin":
				ucastMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "ucastPer":
				ucastPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "ucastRate":
				ucastRate = XmlConvert.ToDouble(r.Value);
				break;
			case "ucastSpct":
				ucastSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "ucastThr":
				ucastThr = r.Value;
				break;
			case "ucastTr":
				ucastTr = XmlConvert.ToInt64(r.Value);
				break;

						// Attributes that no case names are stored in xtraProperty under the key
						// that Utils.FirstCharUpper builds from the attribute name.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Reached on a parse failure or if the Add in the default case throws; the
					// indexer assignment replaces any existing entry, so the last value for a key
					// wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content, so there are no children to read and the
			// reader is left on the element.
			if (empty) {
				return;
			}
			// Walks the content of this element and creates one child for each nested element it
			// finds.
			while (r.Read()) {
				// Returns on the first end tag it meets, so each child's LoadFromXml has to
				// consume its own closing tag or this loop would stop early.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The object type is chosen from the element name alone, so an unfamiliar name
				// depends entirely on what ClassFactory returns.
				AciBase mo = (AciBase)Calranex.Aci.ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it is loaded, so it stays in the list even
				// if its loading throws partway through.
				child.Add((AciBase) mo);
				// Recurses with the same handle; the child reads its own attributes and nested
				// elements from the shared reader.
				mo.LoadFromXml(r, Acihandle);
			}
		}

		#endregion

		#region Length

		/// <summary>
		/// Builds the relative name from index alone, matching the "HDopflexIDEpRxPkts1w-{index}"
		/// pattern in Meta; dn and the stored rn are not consulted.
		/// </summary>
		public override string MakeRn()
		{
			// For example index 3 gives "HDopflexIDEpRxPkts1w-3"; the ushort limits the suffix to
			// 0 through 65535.
			return string.Format("HDopflexIDEpRxPkts1w-{0}", index.ToString());
		}

		/// <summary>
		/// Always returns the literal "None" whatever the object's state, since string.Format with
		/// no arguments returns the format text as it is.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		#endregion

	}

}
