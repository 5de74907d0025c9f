/*
 * Holds one record of daily history statistics, read from XML and written back as XML. The
 * statistics are min, max, average and other figures for load averages at three intervals,
 * running-process counts and total-process counts. LoadFromXml fills the private fields from the
 * reader's attributes, then builds child objects through ClassFactory. WriteXml walks the same
 * fields in a fixed order and then hands off to childWriteXml. The static meta fields list each
 * property's name, type, access kind and pattern. MakeRn and MakePDn produce the naming pieces
 * from the index field and a fixed parent path.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;
    /// <summary>
    /// Every data property is read-only from outside, so the only ways shown to fill an instance
    /// are LoadFromXml and the inherited members it calls.
    /// </summary>
    public class ProcSysLoadHist1d : ManagedObject {
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers), so an object made this
        /// way and written with WriteXmlOption.All emits zeros and empty attributes until
        /// LoadFromXml runs.
        /// </summary>
        public ProcSysLoadHist1d() {
        }


        /// <summary>
        /// pMo must be non-null, because the second statement calls a method on it and would throw
        /// a NullReferenceException otherwise.
        /// </summary>
        public ProcSysLoadHist1d(ManagedObject pMo) {
            // The parent link is set before the object is registered with the parent, so the
            // parent can already see this object's parent reference when AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole mask constant instead of OR-ing bits in, so any
        /// earlier partial mask is replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Mask value assigned by MarkDirty; 15 is binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Public and mutable, but Meta below is built from its own array literal with the same two
        /// names, so changing this array does not change the privileges stored in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
        "admin",
        "ops"
        };
        /// <summary>
        /// Each property meta passes the wire name used as the XML attribute name, the CLR type,
        /// read-only access and an empty list of extra named values.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The two numeric arguments, 0 and 256, are length bounds for this string, and no pattern
        /// is given; Rn below uses the same pair.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Index is the only property marked as a naming property, and MakeRn puts its value into
        /// the relative name "HDprocSysLoad1d-{index}".
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 repeats of "name," followed by at most one more name, so a
        /// value holds at most 58 flag names from the fixed set. Because both parts may occur zero
        /// times, the empty string also matches. The 1m, 5m, RunProc and TotalProc threshold metas
        /// below use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, month, day, 'T', then hours, minutes and
        /// seconds. An optional three-digit fraction and an optional +hh:mm offset may follow.
        /// Unlike RepIntvEnd and RepIntvStart, this meta also lists "defaultValue" and "never" as
        /// extra named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// RunProcTr is declared as int, while the matching load-average Tr fields are double;
        /// WriteXml and LoadFromXml convert with the matching XmlConvert overloads (ToString(int)
        /// and ToInt32).
        /// </summary>
        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Status is the only property meta here with read-write access. Its pattern accepts up to
        /// three comma-separated words from created, modified and deleted, or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The class meta pairs the XML element name "procSysLoadHist1d" with the rn template that
        /// MakeRn fills in. It marks the class as output-only and repeats the admin and ops
        /// privileges. ChildAction is read and written as an XML attribute but has no entry in the
        /// property list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist1d", "procSysLoadHist1d", "HDprocSysLoad1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "ops" }, new AciPropertyMeta[] {
        CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage1mAvgMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage5mAvgMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, StatusMeta, TotalProcAvgMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta 
        }
        );

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Only visible inside the assembly and to derived types, unlike the other getters; its
        /// value comes only from the childAction XML attribute.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; }        }
        /// <summary>
        /// None of these properties has a setter, so each value stays at its default until
        /// LoadFromXml assigns the matching field.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public double LoadAverage15mAvg { get { return this.loadAverage15mAvg; }      }
        public double LoadAverage15mMax { get { return this.loadAverage15mMax; }      }
        public double LoadAverage15mMin { get { return this.loadAverage15mMin; }      }
        public ushort LoadAverage15mSpct { get { return this.loadAverage15mSpct; }    }
        /// <summary>
        /// Holds the raw threshold string exactly as read from XML; nothing here checks it against
        /// LoadAverage15mThrMeta's pattern.
        /// </summary>
        public string LoadAverage15mThr { get { return this.loadAverage15mThr; }      }
        public double LoadAverage15mTr { get { return this.loadAverage15mTr; }        }
        public double LoadAverage1mAvg { get { return this.loadAverage1mAvg; }        }
        public double LoadAverage1mMax { get { return this.loadAverage1mMax; }        }
        public double LoadAverage1mMin { get { return this.loadAverage1mMin; }        }
        public ushort LoadAverage1mSpct { get { return this.loadAverage1mSpct; }      }
        public string LoadAverage1mThr { get { return this.loadAverage1mThr; }        }
        public double LoadAverage1mTr { get { return this.loadAverage1mTr; }          }
        public double LoadAverage5mAvg { get { return this.loadAverage5mAvg; }        }
        public double LoadAverage5mMax { get { return this.loadAverage5mMax; }        }
        public double LoadAverage5mMin { get { return this.loadAverage5mMin; }        }
        public ushort LoadAverage5mSpct { get { return this.loadAverage5mSpct; }      }
        public string LoadAverage5mThr { get { return this.loadAverage5mThr; }        }
        public double LoadAverage5mTr { get { return this.loadAverage5mTr; }          }
        /// <summary>
        /// Timestamps are kept as strings, not parsed dates, so they are written back unchanged
        /// without any date or time-zone conversion.
        /// </summary>
        public string ModTs { get { return this.modTs; }    }
        public string RepIntvEnd { get { return this.repIntvEnd; }    }
        public string RepIntvStart { get { return this.repIntvStart; }    }
        public uint RunProcAvg { get { return this.runProcAvg; }      }
        public uint RunProcMax { get { return this.runProcMax; }      }
        public uint RunProcMin { get { return this.runProcMin; }      }
        public ushort RunProcSpct { get { return this.runProcSpct; }  }
        public string RunProcThr { get { return this.runProcThr; }    }
        public int RunProcTr { get { return this.runProcTr; }         }
        public uint TotalProcAvg { get { return this.totalProcAvg; }  }
        public uint TotalProcMax { get { return this.totalProcMax; }  }
        public uint TotalProcMin { get { return this.totalProcMin; }  }
        public ushort TotalProcSpct { get { return this.totalProcSpct; }            }
        public string TotalProcThr { get { return this.totalProcThr; } }
        public int TotalProcTr { get { return this.totalProcTr; }     }

        /// <summary>
        /// Backing fields for the getters above. Dn, rn and status are inherited fields, read and
        /// written by this class but not declared in it.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private double loadAverage15mAvg;
        private double loadAverage15mMax;
        private double loadAverage15mMin;
        private ushort loadAverage15mSpct;
        private string loadAverage15mThr;
        private double loadAverage15mTr;
        private double loadAverage1mAvg;
        private double loadAverage1mMax;
        private double loadAverage1mMin;
        private ushort loadAverage1mSpct;
        private string loadAverage1mThr;
        private double loadAverage1mTr;
        private double loadAverage5mAvg;
        private double loadAverage5mMax;
        private double loadAverage5mMin;
        private ushort loadAverage5mSpct;
        private string loadAverage5mThr;
        private double loadAverage5mTr;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint runProcAvg;
        private uint runProcMax;
        private uint runProcMin;
        private ushort runProcSpct;
        private string runProcThr;
        private int runProcTr;
        private uint totalProcAvg;
        private uint totalProcMax;
        private uint totalProcMin;
        private ushort totalProcSpct;
        private string totalProcThr;
        private int totalProcTr;

/// <summary>
/// Adds directly to the inherited child list, the same list that LoadFromXml fills and that
/// childWriteXml is handed when writing. The cast throws InvalidCastException if mo is not an
/// AciBase.
/// </summary>
public void AddChild(ManagedObject mo) {
child.Add((AciBase)mo);
}
        #region Inherited class methods

        /// <summary>
        /// Uses "procSysLoadHist1d" as the element name, the same name passed to Meta, so output
        /// from this overload uses that element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "procSysLoadHist1d", option);
        }

        /// <summary>
        /// Writes one element with the given local name. When option is All it carries every
        /// attribute in a fixed order, followed by the child elements. Whether anything is written
        /// at all depends on option and on the inherited IsDirty.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing, not even an empty element, and
            // its children are skipped too, because the return comes before childWriteXml.
            if (option== WriteXmlOption.Dirty && this.IsDirty()==false) {
                return;
            }
            // Every attribute below is guarded by option == All. Any other option, including Dirty
            // on a dirty object, therefore produces an element with no attributes, holding only
            // what childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // Writes the inherited dn field as stored. No dn is built from MakePDn and MakeRn
                // here.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((UInt16)this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats doubles independently of the current culture, so a value such
                // as 1.5 is always written as "1.5" and never with a comma decimal separator.
                w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString((double)this.loadAverage15mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString((double)this.loadAverage15mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString((double)this.loadAverage15mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString((UInt16)this.loadAverage15mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mThr", this.loadAverage15mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString((double)this.loadAverage15mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString((double)this.loadAverage1mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString((double)this.loadAverage1mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString((double)this.loadAverage1mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString((UInt16)this.loadAverage1mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mThr", this.loadAverage1mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString((double)this.loadAverage1mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString((double)this.loadAverage5mAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString((double)this.loadAverage5mMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString((double)this.loadAverage5mMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString((UInt16)this.loadAverage5mSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mThr", this.loadAverage5mThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString((double)this.loadAverage5mTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, rn is taken from dn. The regex uses a balancing
                // group that adds a capture at each '[' and removes one at each ']'. It matches
                // from the start up to a '/' where the brackets are balanced, and the greedy match
                // picks the last such slash. That prefix is deleted. For example,
                // "sys/procsys/HDprocSysLoad1d-7" gives "HDprocSysLoad1d-7", and "a/b-[x/y]" gives
                // "b-[x/y]", because the slash inside brackets is not balanced.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcAvg", XmlConvert.ToString((UInt32)this.runProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMax", XmlConvert.ToString((UInt32)this.runProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcMin", XmlConvert.ToString((UInt32)this.runProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcSpct", XmlConvert.ToString((UInt16)this.runProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("runProcThr", this.runProcThr);
            }
            if (option == WriteXmlOption.All) {
                // Written with the int overload, so negative values are written as negative
                // numbers.
                w.WriteAttributeString("runProcTr", XmlConvert.ToString((int)this.runProcTr));
            }
            if (option == WriteXmlOption.All) {
                // Writes the inherited status field as stored.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcAvg", XmlConvert.ToString((UInt32)this.totalProcAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMax", XmlConvert.ToString((UInt32)this.totalProcMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcMin", XmlConvert.ToString((UInt32)this.totalProcMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcSpct", XmlConvert.ToString((UInt16)this.totalProcSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcThr", this.totalProcThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalProcTr", XmlConvert.ToString((int)this.totalProcTr));
            }
            // Child elements are written after every attribute, because XmlWriter accepts no more
            // attributes once element content has started. Writing an attribute after this call
            // would throw.
            childWriteXml(w,option);
            // Closes the element opened by WriteStartElement. When there were no children,
            // XmlWriter writes a self-closing element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes onto the fields, then reads nested elements as children until the
        /// matching end tag. Values it cannot convert go to xtraProperty instead of stopping the
        /// load. On return the reader is left on this element's end tag, or on its last attribute
        /// if the element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader node, AciHandle Acihandle=null) {
            // Must be read before moving to the attributes: once the reader is on an attribute
            // node, IsEmptyElement reports false. Without this, an empty element would wrongly
            // enter the child loop below.
            bool wasEmptyElement = node.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            while (node.MoveToNextAttribute()) {
                // Each attribute is converted inside its own try, so a failed conversion affects
                // only that attribute, and the other attributes still load.
                try {
                switch (node.Name) {
                    case "childAction": this.childAction = (node.Value); break;
                    // XmlConvert.ToUInt16 throws on text that is not a number or is outside
                    // 0..65535. For example, cnt="70000" throws OverflowException, the catch block
                    // keeps the text in xtraProperty, and cnt keeps its earlier value.
                    case "cnt": this.cnt = XmlConvert.ToUInt16(node.Value); break;
                    case "dn": this.dn = (node.Value); break;
                    case "index": this.index = XmlConvert.ToUInt16(node.Value); break;
                    case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(node.Value); break;
                    case "loadAverage15mAvg": this.loadAverage15mAvg = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage15mMax": this.loadAverage15mMax = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage15mMin": this.loadAverage15mMin = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage15mSpct": this.loadAverage15mSpct = XmlConvert.ToUInt16(node.Value); break;
                    case "loadAverage15mThr": this.loadAverage15mThr = (node.Value); break;
                    case "loadAverage15mTr": this.loadAverage15mTr = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage1mAvg": this.loadAverage1mAvg = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage1mMax": this.loadAverage1mMax = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage1mMin": this.loadAverage1mMin = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage1mSpct": this.loadAverage1mSpct = XmlConvert.ToUInt16(node.Value); break;
                    case "loadAverage1mThr": this.loadAverage1mThr = (node.Value); break;
                    case "loadAverage1mTr": this.loadAverage1mTr = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage5mAvg": this.loadAverage5mAvg = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage5mMax": this.loadAverage5mMax = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage5mMin": this.loadAverage5mMin = XmlConvert.ToDouble(node.Value); break;
                    case "loadAverage5mSpct": this.loadAverage5mSpct = XmlConvert.ToUInt16(node.Value); break;
                    case "loadAverage5mThr": this.loadAverage5mThr = (node.Value); break;
                    case "loadAverage5mTr": this.loadAverage5mTr = XmlConvert.ToDouble(node.Value); break;
                    case "modTs": this.modTs = (node.Value); break;
                    case "repIntvEnd": this.repIntvEnd = (node.Value); break;
                    case "repIntvStart": this.repIntvStart = (node.Value); break;
                    // The dn fallback only works if the dn attribute came earlier in the element.
                    // If rn is empty and dn has not been read yet, rn is set to the empty value.
                    // WriteXml writes dn before rn, so output from this class reads back with rn
                    // filled in.
                    case "rn": this.rn = String.IsNullOrEmpty(node.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : node.Value; break;
                    case "runProcAvg": this.runProcAvg = XmlConvert.ToUInt32(node.Value); break;
                    case "runProcMax": this.runProcMax = XmlConvert.ToUInt32(node.Value); break;
                    case "runProcMin": this.runProcMin = XmlConvert.ToUInt32(node.Value); break;
                    case "runProcSpct": this.runProcSpct = XmlConvert.ToUInt16(node.Value); break;
                    case "runProcThr": this.runProcThr = (node.Value); break;
                    case "runProcTr": this.runProcTr = XmlConvert.ToInt32(node.Value); break;
                    case "status": this.status = (node.Value); break;
                    case "totalProcAvg": this.totalProcAvg = XmlConvert.ToUInt32(node.Value); break;
                    case "totalProcMax": this.totalProcMax = XmlConvert.ToUInt32(node.Value); break;
                    case "totalProcMin": this.totalProcMin = XmlConvert.ToUInt32(node.Value); break;
                    case "totalProcSpct": this.totalProcSpct = XmlConvert.ToUInt16(node.Value); break;
                    case "totalProcThr": this.totalProcThr = (node.Value); break;
                    case "totalProcTr": this.totalProcTr = XmlConvert.ToInt32(node.Value); break;
                    // Unknown attributes are kept under the name returned by Utils.FirstCharUpper.
                    // If that key already exists, Add throws ArgumentException, and the catch
                    // below then overwrites the value through the indexer, so the last value wins.
                    default: xtraProperty.Add(Utils.FirstCharUpper(node.Name), node.Value); break;
                }
                }
                catch {
                    // Handles both failed number conversions and duplicate unknown keys. The raw
                    // text is stored and any older entry under the same key is replaced.
                    xtraProperty[Utils.FirstCharUpper(node.Name)] = node.Value;
                }
            }
            // A self-closing element has no content, so returning here avoids calling Read, which
            // would otherwise run past this element into the following nodes.
            if (wasEmptyElement) return;
            // The first Read moves from the last attribute to this element's first child node.
            // Each child's own LoadFromXml consumes that child's end tag, so the EndElement seen
            // here belongs to this element.
            while (node.Read()) {
                if(node.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and similar nodes between child elements are skipped;
                // only elements become child objects.
                if (node.NodeType != XmlNodeType.Element) continue;
                // The object type is chosen by the element name through ClassFactory. The cast
                // throws InvalidCastException if the created object is not an AciBase.
                AciBase aciBase = (AciBase)ClassFactory.CreateObject(node.Name);
                // The child is added to the list before it loads, so it is already in the list
                // while its own attributes and children are read.
                child.Add(aciBase);
                // Recursion: the child reads its attributes and descendants and stops on its own
                // end tag, leaving the reader ready for this loop's next Read.
                aciBase.LoadFromXml(node, Acihandle);
            }
        }

        #endregion

        #region Naming methods
        /// <summary>
        /// Builds the relative name from the index field alone, following the Meta template. For
        /// example, index 7 gives "HDprocSysLoad1d-7".
        /// </summary>
        public override string MakeRn() {
            // A ushort has no group separators, so the result has no comma even for index 65535.
            return string.Format("HDprocSysLoad1d-{0}", this.index);
        }

        /// <summary>
        /// Method returns the distinguished name of the parent object.
        /// This method returns a string that represents the distinguished name (DN) of the parent object.
        ///</summary>
        public string MakePDn() {
            // string.Format with no arguments returns the format string unchanged. The result is
            // always "sys/procsys", whatever this object's fields hold.
            return string.Format("sys/procsys");
        }

        #endregion

    }
}
