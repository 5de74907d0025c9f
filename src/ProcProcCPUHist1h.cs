/*
 * Holds one read-only record of per-interval statistics in a managed-object tree, filled from an
 * XML element and written back out as one. LoadFromXml copies the element's attributes into typed
 * fields. Anything it cannot parse or does not recognise goes into xtraProperty, and each nested
 * element becomes a child object built by ClassFactory, until the closing tag is reached. WriteXml
 * emits the same attributes in the same order and then hands the children to childWriteXml. The
 * static AciPropertyMeta and AciMoMeta values describe each attribute's name, type, access kind
 * and accepted pattern. The private fields are assigned only in LoadFromXml, and MakeRn rebuilds
 * the relative name from index.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Web;

using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// <para>Represents a MIT class procProcCPUHist1h (output only) that is the subject of an API query.</para>
    /// </summary>
    /// <remarks>
    /// <para>Version 1.0(2j) introduced this class.</para>
    /// <para>Access privileges required: admin, ops privileges.</para>
    /// </remarks>
    public class ProcProcCPUHist1h : ManagedObject
    {
        /// <summary>
        /// The statistics fields form five groups of six: avgExec, invoked, maxExec, totalExec and
        /// usage, each with Avg, Max, Min, Spct, Thr and Tr members. Numeric fields stay 0 and
        /// string fields stay null until LoadFromXml assigns them. WriteXml with the All option
        /// writes every one of them whether or not it was ever loaded.
        /// </summary>
        private double              avgExecAvg;
        private double              avgExecMax;
        private double              avgExecMin;
        private ushort              avgExecSpct;
        private string              avgExecThr;
        private double              avgExecTr;
        /// <summary>
        /// childAction has no AciPropertyMeta and is not listed in Meta, yet LoadFromXml reads it
        /// and WriteXml writes it like the other attributes.
        /// </summary>
        private string              childAction;
        private ushort              cnt;
        private ushort              index;
        private ulong               invokedAvg;
        private ulong               invokedMax;
        private ulong               invokedMin;
        private ushort              invokedSpct;
        private string              invokedThr;
        private long                invokedTr;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative value or one above the unsigned 32-bit
        /// maximum throws. That value is then kept in xtraProperty and the field is left as it was.
        /// </summary>
        private uint                lastCollOffset;
        private double              maxExecAvg;
        private double              maxExecMax;
        private double              maxExecMin;
        private ushort              maxExecSpct;
        private string              maxExecThr;
        private double              maxExecTr;
        /// <summary>
        /// The three timestamp fields are kept as raw strings and never converted to a date type.
        /// Whatever text arrives is stored and later written back unchanged, and nothing in this
        /// class checks it against the pattern in the matching meta.
        /// </summary>
        private string              modTs;
        private string              repIntvEnd;
        private string              repIntvStart;
        private double              totalExecAvg;
        private double              totalExecMax;
        private double              totalExecMin;
        private ushort              totalExecSpct;
        private string              totalExecThr;
        private double              totalExecTr;
        private double              usageAvg;
        private double              usageMax;
        private double              usageMin;
        private ushort              usageSpct;
        private string              usageThr;
        private double              usageTr;
        /// <summary>
        /// Used only by MarkDirty, which stores this whole value in dirtyMask0 in one assignment,
        /// setting the four low bits together rather than one field at a time.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Public, static and not readonly. Meta below builds its own array literal with the same
        /// two entries instead of referring to this array, so replacing or editing AccessPrivilege
        /// does not change the privileges Meta reports.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ops" };
        /// <summary>
        /// Each property meta pairs the public property name with the XML attribute name, the CLR
        /// type and an access kind. String attributes also get an accepted pattern; numeric ones
        /// pass null in that slot. Every meta here passes the same single range string as its last
        /// argument.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Threshold attributes take a comma-separated list of names from a fixed set. The repeated
        /// group allows up to 57 name-plus-comma entries and the tail allows one more bare name, so
        /// a list holds at most 58 names. Both parts may occur zero times, so the empty string also
        /// fits. For example, avgMajor,rateHigh fits, with avgMajor and its comma taken by the
        /// repeated group and rateHigh by the tail.
        /// </summary>
        public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// dn and rn are base-class string fields. Unlike every other meta, their two metas pass
        /// two numeric arguments in place of nulls, and those arguments are the same for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// index is the only property marked Naming. Its value fills the {index} placeholder in
        /// Meta's relative-name template and the only slot in MakeRn's format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The threshold pattern is repeated here and again for maxExecThr, totalExecThr and
        /// usageThr. It appears five times in all, so a change to the allowed names has to be made
        /// in each copy.
        /// </summary>
        public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// invokedTr is the only signed integer property in the class, so negative values are
        /// accepted for it, while the unsigned invoked fields reject them.
        /// </summary>
        public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The timestamp pattern needs a four-digit year, month 01 to 12, day 00 to 31, hour 00 to
        /// 23, and minutes and seconds 00 to 59. It may add a three-digit fraction after a dot and
        /// an offset, which can only carry a plus sign. ModTs is the only meta that fills the
        /// string array the others leave empty, with defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" } );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but pass an empty array, so
        /// the two named values listed for ModTs are not listed for them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern admits up to three of created,
        /// modified and deleted separated by commas, or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The class meta gives the XML element name procProcCPUHist1h, the relative-name template
        /// HDprocProcCPU1h-{index}, OutputOnly access and the same two privileges as
        /// AccessPrivilege. It then lists every property meta above in the alphabetical order
        /// WriteXml uses for attributes. The element name and the rn prefix differ: WriteXml uses
        /// the first and MakeRn the second.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPUHist1h", "procProcCPUHist1h", "HDprocProcCPU1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, CntMeta, DnMeta, IndexMeta, InvokedAvgMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta } );

        /// <summary>
        /// Creates a detached object with every field at its default, so MakeRn yields
        /// HDprocProcCPU1h-0 until an index attribute has been loaded.
        /// </summary>
        public ProcProcCPUHist1h()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: pMo is recorded as the parent first,
        /// then the object adds itself to pMo's children. pMo is not checked for null, so
        /// pMo.AddManagedObject throws NullReferenceException if execution reaches it with null.
        /// </summary>
        public ProcProcCPUHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Add "this" as a child MO to parent Mo.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask in one step instead of setting bits for single fields. WriteXml
        /// with WriteXmlOption.Dirty writes the element only when IsDirty returns true.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property in this class is get-only and returns its field as stored. A property
        /// reads 0 or null until an element carrying that attribute has been loaded. If the
        /// attribute failed to parse, the property keeps its earlier value.
        /// </summary>
        public double AvgExecAvg
        {
            get
            {
                return this.avgExecAvg;
            }
        }

        public double AvgExecMax
        {
            get
            {
                return this.avgExecMax;
            }
        }

        public double AvgExecMin
        {
            get
            {
                return this.avgExecMin;
            }
        }

        /// <summary>
        /// A ushort, so XML values above 65535 fail to parse and never reach this property. The
        /// same holds for the other Spct properties.
        /// </summary>
        public ushort AvgExecSpct
        {
            get
            {
                return this.avgExecSpct;
            }
        }

        /// <summary>
        /// Returned exactly as loaded. The pattern in AvgExecThrMeta is not applied anywhere in
        /// this class.
        /// </summary>
        public string AvgExecThr
        {
            get
            {
                return this.avgExecThr;
            }
        }

        public double AvgExecTr
        {
            get
            {
                return this.avgExecTr;
            }
        }

        /// <summary>
        /// protected internal, so only derived types and code in the same assembly can read it,
        /// unlike the public statistics properties. Its value still appears in WriteXml output.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// The naming value. It changes only through LoadFromXml, and MakeRn reads it each time it
        /// is called.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// A ulong, parsed with XmlConvert.ToUInt64, unlike the double-valued Avg properties of the
        /// other groups.
        /// </summary>
        public ulong InvokedAvg
        {
            get
            {
                return this.invokedAvg;
            }
        }

        public ulong InvokedMax
        {
            get
            {
                return this.invokedMax;
            }
        }

        public ulong InvokedMin
        {
            get
            {
                return this.invokedMin;
            }
        }

        public ushort InvokedSpct
        {
            get
            {
                return this.invokedSpct;
            }
        }

        public string InvokedThr
        {
            get
            {
                return this.invokedThr;
            }
        }

        /// <summary>
        /// The only signed integer property in the class. Its siblings InvokedAvg, InvokedMax and
        /// InvokedMin are unsigned.
        /// </summary>
        public long InvokedTr
        {
            get
            {
                return this.invokedTr;
            }
        }

        /// <summary>
        /// Holds whatever unsigned 32-bit value the lastCollOffset attribute carried. No unit or
        /// conversion is applied here.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public double MaxExecAvg
        {
            get
            {
                return this.maxExecAvg;
            }
        }

        public double MaxExecMax
        {
            get
            {
                return this.maxExecMax;
            }
        }

        public double MaxExecMin
        {
            get
            {
                return this.maxExecMin;
            }
        }

        public ushort MaxExecSpct
        {
            get
            {
                return this.maxExecSpct;
            }
        }

        public string MaxExecThr
        {
            get
            {
                return this.maxExecThr;
            }
        }

        public double MaxExecTr
        {
            get
            {
                return this.maxExecTr;
            }
        }

        /// <summary>
        /// The raw timestamp text from the modTs attribute, not parsed into a date.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Raw text from repIntvEnd. Nothing here compares it with RepIntvStart or checks their
        /// order.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        public double TotalExecAvg
        {
            get
            {
                return this.totalExecAvg;
            }
        }

        public double TotalExecMax
        {
            get
            {
                return this.totalExecMax;
            }
        }

        public double TotalExecMin
        {
            get
            {
                return this.totalExecMin;
            }
        }

        public ushort TotalExecSpct
        {
            get
            {
                return this.totalExecSpct;
            }
        }

        public string TotalExecThr
        {
            get
            {
                return this.totalExecThr;
            }
        }

        public double TotalExecTr
        {
            get
            {
                return this.totalExecTr;
            }
        }

        public double UsageAvg
        {
            get
            {
                return this.usageAvg;
            }
        }

        public double UsageMax
        {
            get
            {
                return this.usageMax;
            }
        }

        public double UsageMin
        {
            get
            {
                return this.usageMin;
            }
        }

        public ushort UsageSpct
        {
            get
            {
                return this.usageSpct;
            }
        }

        public string UsageThr
        {
            get
            {
                return this.usageThr;
            }
        }

        /// <summary>
        /// The last statistics property. Like the others it only exposes what LoadFromXml stored.
        /// </summary>
        public double UsageTr
        {
            get
            {
                return this.usageTr;
            }
        }

        /// <summary>
        ///         Add a child to "procProcCPUHist1h"     managed object.
        ///     
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException when mo is not an AciBase. No parent
            // link is set here, unlike the constructor that takes a parent object.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the class's own element name by delegating to the overload that takes a
        /// local name. Callers needing another element name call that overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "procProcCPUHist1h", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {

            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element, so it is simply absent from the surrounding output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Past the Dirty check the element is always opened, and the matching WriteEndElement
            // at the end always closes it. Attributes and children are written in between.
            w.WriteStartElement(localName);

            // Each attribute block tests for WriteXmlOption.All. With any other option, a written
            // element carries no attributes, only its name and whatever childWriteXml emits.
            if (option == WriteXmlOption.All) 
            {
                // XmlConvert.ToString formats without regard to culture, so LoadFromXml's
                // XmlConvert parsers read the same text back. For doubles this includes the forms
                // INF, -INF and NaN.
                w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.avgExecAvg));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.avgExecMax));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.avgExecMin));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.avgExecSpct));
            }

            if (option == WriteXmlOption.All) 
            {
                // Threshold strings are written exactly as stored, with no check against the
                // threshold pattern.
                w.WriteAttributeString("avgExecThr", this.avgExecThr);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.avgExecTr));
            }

            if (option == WriteXmlOption.All) 
            {
                // Written even though childAction has no entry in Meta's property list.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) 
            {
                // dn comes from the base-class field. The rn block further down reads it again
                // when rn itself is empty.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) 
            {
                // Uses the same index value that MakeRn formats. Index 3 writes index="3" here,
                // and MakeRn returns HDprocProcCPU1h-3.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.invokedAvg));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.invokedMax));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.invokedMin));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.invokedSpct));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedThr", this.invokedThr);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.invokedTr));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.maxExecAvg));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.maxExecMax));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.maxExecMin));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.maxExecSpct));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecThr", this.maxExecThr);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.maxExecTr));
            }

            if (option == WriteXmlOption.All) 
            {
                // The timestamps are written back as the exact text that was loaded.
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // The balancing groups in the rn pattern count [ and ] so that a slash inside brackets
            // is never taken as the separator. Only a slash at bracket depth zero can end the
            // removed prefix. With dn sys/proc-[a/b], the greedy match backs off past the
            // bracketed slash and removes only sys/, leaving proc-[a/b]. When rn and dn are both
            // empty, rn is written as stored.
            if (option == WriteXmlOption.All) 
            {
                // When rn is empty but dn is set, rn is taken from dn by dropping everything up to
                // and including the last slash. A dn with no slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn            );
            }

            if (option == WriteXmlOption.All) 
            {
                // status is written from the base-class field like any other attribute, under the
                // same All test.
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) 
            {
                // The totalExec group follows the same XmlConvert pattern as avgExec, so its
                // values round-trip through LoadFromXml in the same way.
                w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.totalExecAvg));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.totalExecMax));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.totalExecMin));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.totalExecSpct));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("totalExecThr", this.totalExecThr);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.totalExecTr));
            }

            if (option == WriteXmlOption.All) 
            {
                // The usage group is written last among the statistics, keeping the alphabetical
                // order of Meta's property list.
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("usageThr", this.usageThr);
            }

            if (option == WriteXmlOption.All) 
            {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
            }

            // The same option is passed on to childWriteXml. It runs before WriteEndElement so
            // that child elements nest inside this one.
            childWriteXml(w, option);
            // Closes the element opened after the Dirty check, so start and end tags always pair
            // on every path that writes anything.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement reports false. The saved flag later decides whether to look for
            // children.
            bool empty = r.IsEmptyElement;

            // Bind AciHandle if not null.
            SetHandle(Acihandle);

            // Attributes are visited in document order, and this matters for rn. Its empty-value
            // fallback reads this.dn as set so far, so it only sees the new dn when dn appears
            // earlier in the element.
            while (r.MoveToNextAttribute())
            {
                // The try covers a single attribute. One bad value is set aside and the loop goes
                // on to the next attribute instead of abandoning the load.
                try
                {
                    switch (r.Name)
                    {
                    case "avgExecAvg":
                        {
                            // The conversion runs before the assignment. When XmlConvert throws,
                            // the field keeps the value it had before this attribute.
                            this.avgExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "avgExecMax":
                        {
                            this.avgExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "avgExecMin":
                        {
                            this.avgExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "avgExecSpct":
                        {
                            // Worked case: avgExecSpct="70000" exceeds 65535, so ToUInt16 throws
                            // OverflowException. The text 70000 is then stored in xtraProperty and
                            // avgExecSpct keeps its previous value.
                            this.avgExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "avgExecThr":
                        {
                            // String attributes are stored verbatim. An empty attribute stores an
                            // empty string, not null.
                            this.avgExecThr = r.Value;
                            break;
                        }

                    case "avgExecTr":
                        {
                            this.avgExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }

                    case "cnt":
                        {
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "dn":
                        {
                            // Storing dn here lets a later empty rn attribute in the same element
                            // be derived from it.
                            this.dn = r.Value;
                            break;
                        }

                    case "index":
                        {
                            // If index fails to parse, it keeps its old value, 0 on a fresh
                            // object, and MakeRn then builds the relative name from that.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "invokedAvg":
                        {
                            // invokedAvg="-1" cannot be parsed by ToUInt64, so it is diverted to
                            // xtraProperty. The same text is accepted for invokedTr below.
                            this.invokedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                    case "invokedMax":
                        {
                            this.invokedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                    case "invokedMin":
                        {
                            this.invokedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        }

                    case "invokedSpct":
                        {
                            this.invokedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "invokedThr":
                        {
                            this.invokedThr = r.Value;
                            break;
                        }

                    case "invokedTr":
                        {
                            // ToInt64 accepts negative text, so invokedTr="-1" is stored as -1.
                            this.invokedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                    case "lastCollOffset":
                        {
                            // Values outside the unsigned 32-bit range throw here and are diverted
                            // to xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }

                    case "maxExecAvg":
                        {
                            this.maxExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "maxExecMax":
                        {
                            this.maxExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "maxExecMin":
                        {
                            this.maxExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "maxExecSpct":
                        {
                            this.maxExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "maxExecThr":
                        {
                            this.maxExecThr = r.Value;
                            break;
                        }

                    case "maxExecTr":
                        {
                            this.maxExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    // Stored as text with no timestamp validation. Text that does not fit
                    // ModTsMeta's pattern is still kept in modTs.
                    case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }

                    case "repIntvEnd":
                        {
                            this.repIntvEnd = r.Value;
                            break;
                        }

                    case "repIntvStart":
                        {
                            this.repIntvStart = r.Value;
                            break;
                        }

                    case "rn":
                        {
                            // An empty rn attribute is replaced by the part of this.dn after its
                            // last top-level slash, using the same pattern as WriteXml. If dn
                            // sys/proc-[a/b] was already read, rn="" becomes proc-[a/b]. If
                            // this.dn is still null or empty at this point, the empty value is
                            // stored as it is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        }

                    case "status":
                        {
                            // Stored verbatim, with no check against StatusMeta's pattern.
                            this.status = r.Value;
                            break;
                        }

                    case "totalExecAvg":
                        {
                            this.totalExecAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "totalExecMax":
                        {
                            this.totalExecMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "totalExecMin":
                        {
                            this.totalExecMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "totalExecSpct":
                        {
                            this.totalExecSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "totalExecThr":
                        {
                            this.totalExecThr = r.Value;
                            break;
                        }

                    case "totalExecTr":
                        {
                            this.totalExecTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "usageAvg":
                        {
                            this.usageAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "usageMax":
                        {
                            this.usageMax = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "usageMin":
                        {
                            this.usageMin = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    case "usageSpct":
                        {
                            this.usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    case "usageThr":
                        {
                            this.usageThr = r.Value;
                            break;
                        }

                    case "usageTr":
                        {
                            this.usageTr = XmlConvert.ToDouble(r.Value);
                            break;
                        }

                    default:
                        {
                            // Unknown attributes are kept rather than dropped, keyed by
                            // Utils.FirstCharUpper(r.Name). If Add throws, the catch block writes
                            // the same key through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }

                    }
                }
                catch 
                {
                    // Both parse failures and failed Add calls end up here. Assigning through the
                    // indexer replaces any value already stored under the key, so the latest value
                    // wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content. Without this return, the Read loop below
            // would consume nodes that come after this element, such as a sibling or the parent's
            // closing tag.
            if (empty)
            {
                return;
            }

            // r.Read moves from the attribute nodes back into the element's content. Each child's
            // LoadFromXml consumes that child's own subtree, so the next EndElement seen here
            // belongs to this element.
            while (r.Read()) 
            {
                // Returning on the end tag leaves the reader positioned on it, and the caller's
                // next Read continues after this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return; // Break from recursion
                }

                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the child type from the element name. The child is added to
                // the list before it loads and receives the same handle as this object.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // index is turned into a string and fills the only slot in the format. Index 7 gives
            // HDprocProcCPU1h-7, and an object that never loaded index gives HDprocProcCPU1h-0.
            object[] rnFmtArgs = new object[] { this.index.ToString() };
            return string.Format("HDprocProcCPU1h-{0}", rnFmtArgs);
        }

        public string MakePDn() 
        {
            // Returns the fixed text None and reads no field. string.Format with no arguments
            // returns its format string unchanged.
            return string.Format("None");
        }
    }
}
