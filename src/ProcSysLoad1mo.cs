/*
 * Models one record of system load statistics as an object whose values arrive only through XML.
 * LoadFromXml copies each known attribute into a private field, converting numbers with
 * XmlConvert, and builds child objects from nested elements. WriteXml emits the same attributes in
 * the same alphabetical order and then the children. Every metric group (load averages over three
 * windows, running processes, total processes) carries the same nine values: average, last,
 * maximum, minimum, suspect count, threshold text, trend, trend baseline and sample total. The
 * public getters have no setters, so inside this class the fields change only in LoadFromXml,
 * while static AciPropertyMeta descriptors gathered into Meta describe each attribute's name, type
 * and accepted text.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
// <summary>
// This class defines procSysLoad1mo ManagedObject
// </summary>

namespace Calranex.Aci {
/// <summary>
/// Marks the type serializable and names its XML root element procSysLoad1mo with IsNullable=false.
/// That root name is the same literal the one-argument WriteXml passes as the element name, so both
/// must change together if the element name ever changes.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
[global::System.Serializable, global::System.Xml.Serialization.XmlRootAttribute("procSysLoad1mo", IsNullable=false), global::System.ComponentModel.DescriptionAttribute("procSysLoad1mo ManagedObject")]
public class ProcSysLoad1mo : ManagedObject {

		/// <summary>
		/// Raw childAction attribute text. Unlike the statistics fields it has no AciPropertyMeta
		/// entry in Meta, yet WriteXml and LoadFromXml still handle it, and only the protected
		/// internal ChildAction getter exposes it.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Numeric fields keep the width of their XML values. XmlConvert.ToUInt16 fills this ushort
		/// in LoadFromXml, so a cnt attribute above 65535 fails to parse and the field keeps its
		/// old value, which is zero on a fresh object.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		/// <summary>
		/// The fifteen-minute load-average group. The one-minute, five-minute, running-process and
		/// total-process groups that follow repeat the same nine suffixes (Avg, Last, Max, Min,
		/// Spct, Thr, Tr, TrBase, Ttl). A value added to one group needs a field, getter,
		/// descriptor, Meta entry, WriteXml attribute and LoadFromXml case to stay in step.
		/// </summary>
		private double loadAverage15mAvg;
		private double loadAverage15mLast;
		private double loadAverage15mMax;
		private double loadAverage15mMin;
		/// <summary>
		/// Suspect counts are ushort in all five groups, so they load only in the range 0 to 65535.
		/// </summary>
		private ushort loadAverage15mSpct;
		/// <summary>
		/// Threshold results are kept as the attribute text verbatim and are null until LoadFromXml
		/// sees the attribute.
		/// </summary>
		private string loadAverage15mThr;
		private double loadAverage15mTr;
		/// <summary>
		/// Trend baselines are double for the load-average groups but uint for the two process
		/// groups, and LoadFromXml picks the matching XmlConvert method for each.
		/// </summary>
		private double loadAverage15mTrBase;
		/// <summary>
		/// Sample totals for load averages are double here, whereas the process groups below use
		/// long for the same suffix.
		/// </summary>
		private double loadAverage15mTtl;
		private double loadAverage1mAvg;
		private double loadAverage1mLast;
		private double loadAverage1mMax;
		private double loadAverage1mMin;
		private ushort loadAverage1mSpct;
		private string loadAverage1mThr;
		private double loadAverage1mTr;
		private double loadAverage1mTrBase;
		private double loadAverage1mTtl;
		private double loadAverage5mAvg;
		private double loadAverage5mLast;
		private double loadAverage5mMax;
		private double loadAverage5mMin;
		private ushort loadAverage5mSpct;
		private string loadAverage5mThr;
		private double loadAverage5mTr;
		private double loadAverage5mTrBase;
		private double loadAverage5mTtl;
		/// <summary>
		/// Timestamps stay as strings. LoadFromXml stores the attribute text without conversion, so
		/// the descriptor's pattern is not applied on load.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Running-process counts are unsigned 32-bit and parsed with ToUInt32, so values from 0 to
		/// 4294967295 load while a negative value fails.
		/// </summary>
		private uint runProcAvg;
		private uint runProcLast;
		private uint runProcMax;
		private uint runProcMin;
		private ushort runProcSpct;
		private string runProcThr;
		/// <summary>
		/// Trend fields for the process groups are signed int, unlike the unsigned counts beside
		/// them, so a parsed trend can be negative; for example, runProcTr="-3" gives -3.
		/// </summary>
		private int runProcTr;
		private uint runProcTrBase;
		/// <summary>
		/// Running-process sample total held as long, parsed with XmlConvert.ToInt64 and written
		/// back with XmlConvert.ToString.
		/// </summary>
		private long runProcTtl;
		/// <summary>
		/// The total-process group mirrors the running-process group type for type: uint counts, a
		/// ushort suspect count, a string threshold, an int trend, a uint baseline and a long
		/// total.
		/// </summary>
		private uint totalProcAvg;
		private uint totalProcLast;
		private uint totalProcMax;
		private uint totalProcMin;
		private ushort totalProcSpct;
		private string totalProcThr;
		private int totalProcTr;
		private uint totalProcTrBase;
		private long totalProcTtl;
		/// <summary>
		/// Role names for this object. Meta receives its own array literal with the same two names,
		/// so editing this array at run time does not alter what Meta holds.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
									"admin",
									"ops"
		};
		/// <summary>
		/// All four low bits set (0xf is binary 1111); MarkDirty copies it into dirtyMask0 in one
		/// assignment.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		private static Dictionary<string, int> propertyIndex;

				/// <summary>
				/// Each descriptor pairs the public property name with the XML attribute name that
				/// WriteXml and LoadFromXml use, and with the CLR type of the backing field (ushort
				/// here, matching cnt). Every descriptor except StatusMeta is ReadOnly.
				/// </summary>
				public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only descriptors passing 0 and 256 where the others pass null. The dn,
		/// rn and status values live in inherited fields, which this class reads and writes without
		/// declaring them.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mLastMeta = new AciPropertyMeta("LoadAverage15mLast", "loadAverage15mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepted threshold text is a comma-joined list of names drawn from the alternation: up
		/// to 57 names each followed by a comma, then at most one more, so an empty string also
		/// fits the pattern. The same pattern repeats for every Thr descriptor.
		/// </summary>
		public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mTrBaseMeta = new AciPropertyMeta("LoadAverage15mTrBase", "loadAverage15mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage15mTtlMeta = new AciPropertyMeta("LoadAverage15mTtl", "loadAverage15mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mLastMeta = new AciPropertyMeta("LoadAverage1mLast", "loadAverage1mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mTrBaseMeta = new AciPropertyMeta("LoadAverage1mTrBase", "loadAverage1mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage1mTtlMeta = new AciPropertyMeta("LoadAverage1mTtl", "loadAverage1mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mLastMeta = new AciPropertyMeta("LoadAverage5mLast", "loadAverage5mLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mTrBaseMeta = new AciPropertyMeta("LoadAverage5mTrBase", "loadAverage5mTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LoadAverage5mTtlMeta = new AciPropertyMeta("LoadAverage5mTtl", "loadAverage5mTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern: a four-digit year, month and day, a T, then hours, minutes and
		/// seconds, an optional three-digit fraction after a dot, and an optional offset written
		/// only with a plus sign. ModTs alone also lists the two names defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The interval bounds share the ModTs timestamp pattern but list no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The rn value itself can be derived from dn; see the fallback in WriteXml and
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcLastMeta = new AciPropertyMeta("RunProcLast", "runProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Descriptor type int matches the signed runProcTr field; TotalProcTrMeta does the same
		/// for totalProcTr.
		/// </summary>
		public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RunProcTrBaseMeta = new AciPropertyMeta("RunProcTrBase", "runProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Uses long, matching runProcTtl, while the load-average Ttl descriptors use double.
		/// </summary>
		public static readonly AciPropertyMeta RunProcTtlMeta = new AciPropertyMeta("RunProcTtl", "runProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite descriptor. Its pattern accepts up to three of created, modified and
		/// deleted joined by commas, such as created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcLastMeta = new AciPropertyMeta("TotalProcLast", "totalProcLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcTrBaseMeta = new AciPropertyMeta("TotalProcTrBase", "totalProcTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TotalProcTtlMeta = new AciPropertyMeta("TotalProcTtl", "totalProcTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class-level descriptor that gathers every property descriptor above, in the same
		/// alphabetical order, together with the admin and ops roles. C# runs static field
		/// initializers in textual order, so this must stay after the descriptors it lists; moved
		/// above them it would capture null entries.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoad1mo", "procSysLoad1mo", @"CDprocSysLoad1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                                }, new string[] { "admin", "ops" }, new AciPropertyMeta[] {
			CntMeta, DnMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, 
LoadAverage15mLastMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, 
LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage15mTrBaseMeta, LoadAverage15mTtlMeta, 
LoadAverage1mAvgMeta, LoadAverage1mLastMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, 
LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage1mTrBaseMeta, 
LoadAverage1mTtlMeta, LoadAverage5mAvgMeta, LoadAverage5mLastMeta, LoadAverage5mMaxMeta, 
LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, 
LoadAverage5mTrBaseMeta, LoadAverage5mTtlMeta, ModTsMeta, RepIntvEndMeta, 
RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcLastMeta, 
RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, 
RunProcTrMeta, RunProcTrBaseMeta, RunProcTtlMeta, StatusMeta, 
TotalProcAvgMeta, TotalProcLastMeta, TotalProcMaxMeta, TotalProcMinMeta, 
TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta, TotalProcTrBaseMeta, 
TotalProcTtlMeta
		});

		/// <summary>
		/// Creates a detached object in which every numeric field is zero and every string field is
		/// null until LoadFromXml runs.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ProcSysLoad1mo() : base() { }

		/// <summary>
		/// Creates the object already attached to pMo. pMo is dereferenced, so it must not be null.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ProcSysLoad1mo(ManagedObject pMo) {
			// Sets the parent reference on this object first and then hands the object to pMo;
			// swapping the two calls would let pMo receive the object before its parent is set.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 (0xf) instead of OR-ing bits in, so any bit above
		/// the low four is cleared by this call.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public override void MarkDirty () {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Exposes the raw childAction text read by LoadFromXml. It is protected internal, so only
		/// this assembly and derived types see it, and it has no setter.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// Number of times data is collected for a reporting interval
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort Cnt {
			// Zero until a cnt attribute is parsed. The getters do no conversion or caching; each
			// returns its field as last stored.
			get {
				return this.cnt;
			}
		}

		/// Identifies the data collection offset (in milliseconds) within the collection interval
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		/// Average of Load average over 15 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mAvg {
			get {
				return this.loadAverage15mAvg;
			}
		}

		/// Last Load average over 15 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mLast {
			get {
				return this.loadAverage15mLast;
			}
		}

		/// Maximum Load average over 15 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mMax {
			get {
				return this.loadAverage15mMax;
			}
		}

		/// Minimum Load average over 15 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mMin {
			get {
				return this.loadAverage15mMin;
			}
		}

		/// Suspect count of Load average over 15 minutes during the current sampling period.
		/// 
		/// A suspect count is the number of consecutive samples where dataflag is marked
		/// as suspect. A sample that is suspect does not qualify for the aggregation and does not
		/// contribute to the cumulative count as well.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort LoadAverage15mSpct {
			get {
				return this.loadAverage15mSpct;
			}
		}

		/// Threshold testing results for Load average over 15 minutes.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string LoadAverage15mThr {
			// Null rather than empty if the attribute never arrived, since LoadFromXml is the only
			// writer and string fields start null.
			get {
				return this.loadAverage15mThr;
			}
		}

		/// Load average over 15 minutes trend during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mTr {
			// A double for load averages, so fractional trends such as -0.25 are kept as parsed.
			get {
				return this.loadAverage15mTr;
			}
		}

		/// Trend baseline of Load average over 15 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mTrBase {
			get {
				return this.loadAverage15mTrBase;
			}
		}

		/// Number of Load average over 15 minutes data samples taken during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage15mTtl {
			get {
				return this.loadAverage15mTtl;
			}
		}

		/// Average of Load average over 1 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mAvg {
			get {
				return this.loadAverage1mAvg;
			}
		}

		/// Last Load average over 1 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mLast {
			get {
				return this.loadAverage1mLast;
			}
		}

		/// Maximum Load average over 1 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mMax {
			get {
				return this.loadAverage1mMax;
			}
		}

		/// Minimum Load average over 1 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mMin {
			get {
				return this.loadAverage1mMin;
			}
		}

		/// Suspect count of Load average over 1 minutes during the current sampling period.
		/// 
		/// A suspect count is the number of consecutive samples where dataflag is marked
		/// as suspect. A sample that is suspect does not qualify for the aggregation and does not
		/// contribute to the cumulative count as well.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort LoadAverage1mSpct {
			get {
				return this.loadAverage1mSpct;
			}
		}

		/// Threshold testing results for Load average over 1 minutes.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string LoadAverage1mThr {
			get {
				return this.loadAverage1mThr;
			}
		}

		/// Load average over 1 minutes trend during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mTr {
			get {
				return this.loadAverage1mTr;
			}
		}

		/// Trend baseline of Load average over 1 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mTrBase {
			get {
				return this.loadAverage1mTrBase;
			}
		}

		/// Number of Load average over 1 minutes data samples taken during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage1mTtl {
			get {
				return this.loadAverage1mTtl;
			}
		}

		/// Average of Load average over 5 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mAvg {
			get {
				return this.loadAverage5mAvg;
			}
		}

		/// Last Load average over 5 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mLast {
			get {
				return this.loadAverage5mLast;
			}
		}

		/// Maximum Load average over 5 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mMax {
			get {
				return this.loadAverage5mMax;
			}
		}

		/// Minimum Load average over 5 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mMin {
			get {
				return this.loadAverage5mMin;
			}
		}

		/// Suspect count of Load average over 5 minutes during the current sampling period.
		/// 
		/// A suspect count is the number of consecutive samples where dataflag is marked
		/// as suspect. A sample that is suspect does not qualify for the aggregation and does not
		/// contribute to the cumulative count as well.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort LoadAverage5mSpct {
			get {
				return this.loadAverage5mSpct;
			}
		}

		/// Threshold testing results for Load average over 5 minutes.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string LoadAverage5mThr {
			get {
				return this.loadAverage5mThr;
			}
		}

		/// Load average over 5 minutes trend during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mTr {
			get {
				return this.loadAverage5mTr;
			}
		}

		/// Trend baseline of Load average over 5 minutes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mTrBase {
			get {
				return this.loadAverage5mTrBase;
			}
		}

		/// Number of Load average over 5 minutes data samples taken during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public double LoadAverage5mTtl {
			get {
				return this.loadAverage5mTtl;
			}
		}

		/// The timestamp of the last modification made to this property
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string ModTs {
			// Raw timestamp text; nothing in this class checks it against ModTsMeta's pattern.
			get {
				return this.modTs;
			}
		}

		/// Represents the end time of the reporting interval.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string RepIntvEnd {
			// Returned exactly as read from repIntvEnd, with no conversion to a date type.
			get {
				return this.repIntvEnd;
			}
		}

		/// Represents the start time of the reporting interval.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		/// Average of Running processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint RunProcAvg {
			get {
				return this.runProcAvg;
			}
		}

		/// Last Running processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint RunProcLast {
			get {
				return this.runProcLast;
			}
		}

		/// Maximum Running processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint RunProcMax {
			get {
				return this.runProcMax;
			}
		}

		/// Minimum Running processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint RunProcMin {
			get {
				return this.runProcMin;
			}
		}

		/// Suspect count of Running processes during the current sampling period.
		/// 
		/// A suspect count is the number of consecutive samples where dataflag is marked
		/// as suspect. A sample that is suspect does not qualify for the aggregation and does not
		/// contribute to the cumulative count as well.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort RunProcSpct {
			get {
				return this.runProcSpct;
			}
		}

		/// Threshold testing results for Running processes.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string RunProcThr {
			get {
				return this.runProcThr;
			}
		}

		/// Running processes trend during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public int RunProcTr {
			// Signed, so it can report a negative value parsed from text such as -3.
			get {
				return this.runProcTr;
			}
		}

		/// Trend baseline of Running processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint RunProcTrBase {
			get {
				return this.runProcTrBase;
			}
		}

		/// Number of Running processes data samples taken during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public long RunProcTtl {
			// A long, unlike the double LoadAverage Ttl values. Text outside the long range fails
			// parsing and is kept only as text in xtraProperty.
			get {
				return this.runProcTtl;
			}
		}

		/// Average of Total processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint TotalProcAvg {
			get {
				return this.totalProcAvg;
			}
		}

		/// Last Total processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint TotalProcLast {
			get {
				return this.totalProcLast;
			}
		}

		/// Maximum Total processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint TotalProcMax {
			get {
				return this.totalProcMax;
			}
		}

		/// Minimum Total processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint TotalProcMin {
			get {
				return this.totalProcMin;
			}
		}

		/// Suspect count of Total processes during the current sampling period.
		/// 
		/// A suspect count is the number of consecutive samples where dataflag is marked
		/// as suspect. A sample that is suspect does not qualify for the aggregation and does not
		/// contribute to the cumulative count as well.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public ushort TotalProcSpct {
			get {
				return this.totalProcSpct;
			}
		}

		/// Threshold testing results for Total processes.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string TotalProcThr {
			get {
				return this.totalProcThr;
			}
		}

		/// Total processes trend during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public int TotalProcTr {
			// Signed like RunProcTr, so a falling total can show as a negative number.
			get {
				return this.totalProcTr;
			}
		}

		/// Trend baseline of Total processes during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public uint TotalProcTrBase {
			get {
				return this.totalProcTrBase;
			}
		}

		/// Number of Total processes data samples taken during the current sampling period.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public long TotalProcTtl {
			get {
				return this.totalProcTtl;
			}
		}

		#region Base Members

		/// add child managed object
		public void AddChild(ManagedObject mo) {
			// Appends mo to child after an explicit cast to AciBase, which throws
			// InvalidCastException for a ManagedObject that is not an AciBase. Unlike the parent
			// constructor, it never calls SetParentManagedObject on mo.
			child.Add((AciBase)mo);
		}

		#endregion

		#region Serialize/Deserialize

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses procSysLoad1mo as the element name, the same text as the XmlRoot attribute, and
			// forwards option unchanged.
			WriteXml(w, "procSysLoad1mo", option);
		}

		/// Write XML format of class ProcSysLoad1mo.
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even its element or
			// children; a dirty object passes this check and continues.
			if (option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}

			// Every attribute below is written only when option is All, so in Dirty mode, or any
			// other option, the element comes out with no attributes and only childWriteXml adds
			// content. Apart from childAction, which leads, attributes follow Meta's alphabetical
			// order.
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				// String fields are written verbatim. Numeric fields go through
				// XmlConvert.ToString, which is culture-invariant, so 1.5 is written as 1.5 even
				// where the local decimal separator is a comma.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				// The ushort is written as plain decimal, for example 65535, and LoadFromXml reads
				// it back with ToUInt16.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(this.loadAverage15mAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mLast", XmlConvert.ToString(this.loadAverage15mLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(this.loadAverage15mMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(this.loadAverage15mMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(this.loadAverage15mSpct));
			}
			if ((option == WriteXmlOption.All)) {
				// Threshold text is written back exactly as parsed, with no check against
				// LoadAverage15mThrMeta's pattern.
				w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(this.loadAverage15mTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mTrBase", XmlConvert.ToString(this.loadAverage15mTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage15mTtl", XmlConvert.ToString(this.loadAverage15mTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(this.loadAverage1mAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mLast", XmlConvert.ToString(this.loadAverage1mLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(this.loadAverage1mMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(this.loadAverage1mMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(this.loadAverage1mSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(this.loadAverage1mTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mTrBase", XmlConvert.ToString(this.loadAverage1mTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage1mTtl", XmlConvert.ToString(this.loadAverage1mTtl));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(this.loadAverage5mAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mLast", XmlConvert.ToString(this.loadAverage5mLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(this.loadAverage5mMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(this.loadAverage5mMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(this.loadAverage5mSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(this.loadAverage5mTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mTrBase", XmlConvert.ToString(this.loadAverage5mTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("loadAverage5mTtl", XmlConvert.ToString(this.loadAverage5mTtl));
			}
			if ((option == WriteXmlOption.All)) {
				// Timestamps are written as the stored strings, so their text survives a
				// load-and-write round trip unchanged.
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if ((option == WriteXmlOption.All)) {
				// When rn is null or empty but dn is not, the rn written is dn minus its prefix.
				// The regex consumes characters while counting [ and ] depth and must end at a
				// slash with depth zero, and because it is greedy it takes the last such slash.
				// Example: dn sys/procsys/CDprocSysLoad1mo gives CDprocSysLoad1mo, and a/b-[c/d]
				// gives b-[c/d] because the slash inside brackets is skipped. A dn with no
				// qualifying slash is written unchanged, and the rn field itself is never updated
				// here.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcAvg", XmlConvert.ToString(this.runProcAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcLast", XmlConvert.ToString(this.runProcLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcMax", XmlConvert.ToString(this.runProcMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcMin", XmlConvert.ToString(this.runProcMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcSpct", XmlConvert.ToString(this.runProcSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcThr", this.runProcThr);
			}
			if ((option == WriteXmlOption.All)) {
				// runProcTr is a signed int, so a negative trend is written with a leading minus,
				// as in -3.
				w.WriteAttributeString("runProcTr", XmlConvert.ToString(this.runProcTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcTrBase", XmlConvert.ToString(this.runProcTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("runProcTtl", XmlConvert.ToString(this.runProcTtl));
			}
			if ((option == WriteXmlOption.All)) {
				// StatusMeta makes status the only ReadWrite property, yet here it is written
				// under the same All-only rule as the rest.
				w.WriteAttributeString("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(this.totalProcAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcLast", XmlConvert.ToString(this.totalProcLast));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcMax", XmlConvert.ToString(this.totalProcMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcMin", XmlConvert.ToString(this.totalProcMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(this.totalProcSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcThr", this.totalProcThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcTr", XmlConvert.ToString(this.totalProcTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcTrBase", XmlConvert.ToString(this.totalProcTrBase));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("totalProcTtl", XmlConvert.ToString(this.totalProcTtl));
			}
			// Children are written after all attributes and inside this element, because XmlWriter
			// rejects an attribute once element content has started; option passes down unchanged
			// to childWriteXml.
			childWriteXml(w, option);
			// Closes the element opened above. Every path past the Dirty check reaches this line,
			// which keeps start and end tags balanced.
			w.WriteEndElement();
		}

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now. Once MoveToNextAttribute puts the reader on an
			// attribute node, the property no longer describes the element, so for a self-closing
			// element it would report false and the child loop would start consuming nodes that
			// follow this element.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before any attribute is read and is passed unchanged to every
			// child, so a whole subtree shares one handle; the default null is accepted and
			// forwarded as is.
			SetHandle(Acihandle);
			// Visits each attribute in document order, which matters for rn because it reads dn as
			// set so far.
			while (r.MoveToNextAttribute()) {
				// A failed conversion, such as a FormatException or OverflowException from
				// XmlConvert, leaves the field at its old value and stores the raw text in
				// xtraProperty under the Utils.FirstCharUpper form of the name. For example,
				// cnt="70000" overflows ushort, so cnt stays 0 on a fresh object and
				// xtraProperty["Cnt"] holds "70000". If the default case's Add throws, the indexer
				// assignment in the catch stores the value instead.
				try {
				// Names are matched case-sensitively against the literal attribute names; anything
				// else, including a differently cased name, goes to the default case.
				switch (r.Name) {
					case "childAction": this.childAction = r.Value;  break;
					// XmlConvert parsing is culture-invariant and rejects text like 1,000;
					// ToUInt16 accepts 0 to 65535.
					case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value);  break;
					case "dn": this.dn = r.Value;  break;
					case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value);  break;
					case "loadAverage15mAvg": this.loadAverage15mAvg = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mLast": this.loadAverage15mLast = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mMax": this.loadAverage15mMax = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mMin": this.loadAverage15mMin = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mSpct": this.loadAverage15mSpct = XmlConvert.ToUInt16(r.Value);  break;
					// Threshold text is stored as given; no split on commas and no pattern check
					// happens here.
					case "loadAverage15mThr": this.loadAverage15mThr = r.Value;  break;
					case "loadAverage15mTr": this.loadAverage15mTr = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mTrBase": this.loadAverage15mTrBase = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage15mTtl": this.loadAverage15mTtl = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mAvg": this.loadAverage1mAvg = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mLast": this.loadAverage1mLast = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mMax": this.loadAverage1mMax = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mMin": this.loadAverage1mMin = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mSpct": this.loadAverage1mSpct = XmlConvert.ToUInt16(r.Value);  break;
					case "loadAverage1mThr": this.loadAverage1mThr = r.Value;  break;
					case "loadAverage1mTr": this.loadAverage1mTr = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mTrBase": this.loadAverage1mTrBase = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage1mTtl": this.loadAverage1mTtl = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mAvg": this.loadAverage5mAvg = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mLast": this.loadAverage5mLast = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mMax": this.loadAverage5mMax = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mMin": this.loadAverage5mMin = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mSpct": this.loadAverage5mSpct = XmlConvert.ToUInt16(r.Value);  break;
					case "loadAverage5mThr": this.loadAverage5mThr = r.Value;  break;
					case "loadAverage5mTr": this.loadAverage5mTr = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mTrBase": this.loadAverage5mTrBase = XmlConvert.ToDouble(r.Value);  break;
					case "loadAverage5mTtl": this.loadAverage5mTtl = XmlConvert.ToDouble(r.Value);  break;
					case "modTs": this.modTs = r.Value;  break;
					case "repIntvEnd": this.repIntvEnd = r.Value;  break;
					case "repIntvStart": this.repIntvStart = r.Value;  break;
					// When the incoming rn is empty but dn is already set, rn is derived from dn
					// by the same last-top-level-slash rule as in WriteXml, so dn
					// sys/procsys/CDprocSysLoad1mo yields CDprocSysLoad1mo. If rn arrives before
					// dn, dn is still unset (null on a fresh object), so an empty rn stays empty.
					case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;  break;
					case "runProcAvg": this.runProcAvg = XmlConvert.ToUInt32(r.Value);  break;
					case "runProcLast": this.runProcLast = XmlConvert.ToUInt32(r.Value);  break;
					case "runProcMax": this.runProcMax = XmlConvert.ToUInt32(r.Value);  break;
					case "runProcMin": this.runProcMin = XmlConvert.ToUInt32(r.Value);  break;
					case "runProcSpct": this.runProcSpct = XmlConvert.ToUInt16(r.Value);  break;
					case "runProcThr": this.runProcThr = r.Value;  break;
					// Signed parse, so -3 is accepted here, whereas the neighbouring ToUInt32
					// cases reject a negative value and route the text to xtraProperty.
					case "runProcTr": this.runProcTr = XmlConvert.ToInt32(r.Value);  break;
					case "runProcTrBase": this.runProcTrBase = XmlConvert.ToUInt32(r.Value);  break;
					// ToInt64 accepts only integer text, so a decimal such as 12.0 fails here even
					// though the load-average Ttl cases would accept it.
					case "runProcTtl": this.runProcTtl = XmlConvert.ToInt64(r.Value);  break;
					// status is assigned from the attribute text like any other string, with no
					// check against StatusMeta.
					case "status": this.status = r.Value;  break;
					case "totalProcAvg": this.totalProcAvg = XmlConvert.ToUInt32(r.Value);  break;
					case "totalProcLast": this.totalProcLast = XmlConvert.ToUInt32(r.Value);  break;
					case "totalProcMax": this.totalProcMax = XmlConvert.ToUInt32(r.Value);  break;
					case "totalProcMin": this.totalProcMin = XmlConvert.ToUInt32(r.Value);  break;
					case "totalProcSpct": this.totalProcSpct = XmlConvert.ToUInt16(r.Value);  break;
					case "totalProcThr": this.totalProcThr = r.Value;  break;
					case "totalProcTr": this.totalProcTr = XmlConvert.ToInt32(r.Value);  break;
					case "totalProcTrBase": this.totalProcTrBase = XmlConvert.ToUInt32(r.Value);  break;
					case "totalProcTtl": this.totalProcTtl = XmlConvert.ToInt64(r.Value);  break;
					// Unknown attributes are kept in xtraProperty, keyed by the name after
					// Utils.FirstCharUpper, rather than being discarded. None of the attribute
					// writes in WriteXml read xtraProperty.
					default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);  break;
				}} catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no children or end tag, so the method returns right after
			// the attributes; continuing would read nodes that belong after this element.
			if (isEmptyElement) return;
			// Reads the content nodes of this element one at a time until its end tag; if Read
			// returns false first, the loop simply ends.
			while (r.Read()) {
				// The first EndElement seen here is taken as this element's own, which relies on
				// each child's LoadFromXml stopping on its own end tag, as this class's does.
				// After the return, the reader sits on that end tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace, comments and other non-element nodes are skipped, so only
				// nested elements become children.
				if (r.NodeType != XmlNodeType.Element) continue;
					AciBase ch;
					// The element name alone picks the child class through
					// ClassFactory.CreateObject; its attributes play no part in the choice.
					ch = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it stays in child even if its
					// LoadFromXml throws partway.
					child.Add(ch);
					// The child reads from the same reader, advancing it past its own subtree, and
					// receives the same handle passed to this call.
					ch.LoadFromXml(r,Acihandle);
			}
		}

		#endregion

		/// <summary>
		/// Returns the parent path sys/procsys regardless of this object's dn or rn. string.Format
		/// with no arguments and no braces returns its format text unchanged.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Aci SDK", "4.2.3k.3d0bd8da6")]
		public string MakePDn() {
				return string.Format("sys/procsys");
		}
	}
}
