/*
 * Holds one read-only record of counter statistics in three parallel groups prefixed bcast, mcast
 * and total, plus cnt, lastCollOffset, three timestamp strings, childAction and the inherited dn,
 * rn and status. LoadFromXml fills the private fields from the attributes of one XML element. It
 * then builds a child object through ClassFactory for each nested element and stores it in the
 * inherited child list. WriteXml emits the same fields back as attributes, followed by the
 * children. The static AciPropertyMeta fields describe each attribute and are gathered into the
 * Meta descriptor at the end of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The class uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so
    /// they come from ManagedObject or its bases.
    /// </summary>
    public class CompTrnsmtdPkts1d : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its type default and attaches to no parent, so LoadFromXml is the
        /// only way such an instance gets values.
        /// </summary>
        public CompTrnsmtdPkts1d() { }

        /// <summary>
        /// Links the two objects in both directions: the new object records pMo as its parent, and
        /// pMo then adds the new object to its own children. A null pMo therefore ends in a
        /// NullReferenceException at the AddManagedObject call at the latest.
        /// </summary>
        public CompTrnsmtdPkts1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Runs after SetParentManagedObject, so the child already knows its parent by the time
            // pMo adds it.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Nothing in this class reads this array; Meta repeats the same privilege name literally,
        /// so editing only one of the two lets them disagree.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each descriptor pairs the PascalCase property name with the camelCase attribute name
        /// that WriteXml and LoadFromXml use, plus a type that matches the backing field. Every
        /// descriptor here is ReadOnly except StatusMeta, and all of them pass the same range
        /// string as their last argument.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Spct values are ushort, so LoadFromXml can only accept 0 to 65535; anything outside that
        /// range throws during conversion and lands in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// The pattern accepts a comma-separated list of the named tokens: up to 57 tokens each
        /// followed by a comma, then at most one final token. For example, maxCrit,avgWarn fits, as
        /// does a lone defaultValue or an empty string. LoadFromXml stores the attribute text
        /// without checking it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// The Tr descriptors are typed long, the only signed 64-bit values in the class, while the
        /// matching TrBase descriptors stay ulong.
        /// </summary>
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Cnt is a ushort, so its XML value must parse within 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots where every
        /// other descriptor passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// LastCollOffset is a uint and is parsed with XmlConvert.ToUInt32, so a negative or
        /// oversized value goes to xtraProperty rather than the field.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// The mcast descriptors repeat the bcast set one for one, with the same types, the same
        /// Thr pattern and the same range string.
        /// </summary>
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12, a day from 00 to
        /// 31, and 24-hour time with seconds. An optional three-digit fraction and an optional
        /// offset introduced by a plus sign may follow. Only ModTsMeta lists the names defaultValue
        /// and never in the array before the range, which every other descriptor leaves empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no named values;
        /// their fields stay plain strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// The total descriptors repeat the same twelve-member layout a third time: Avg, Base, Cum,
        /// Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase.
        /// </summary>
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 

        /// <summary>
        /// Sets bits 0 through 3, so the value is 1 + 2 + 4 + 8 = 15, or 0xF; MarkDirty copies it
        /// whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint) (0x1U << 0) | (uint) (0x1U << 1) | (uint) (0x1U << 2) | (uint) (0x1U << 3);

        /// <summary>
        /// propertyIndex is not used by any code in this file.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Every getter returns its private field unchanged and no setters exist. The fields are
        /// assigned only inside LoadFromXml, so each getter reports the last loaded value or the
        /// type default.
        /// </summary>
        public ulong BcastAvg { get { return bcastAvg; } } 

        public ulong BcastBase { get { return bcastBase; } } 

        public ulong BcastCum { get { return bcastCum; } } 

        public ulong BcastLast { get { return bcastLast; } } 

        public ulong BcastMax { get { return bcastMax; } } 

        public ulong BcastMin { get { return bcastMin; } } 

        public ulong BcastPer { get { return bcastPer; } } 

        public double BcastRate { get { return bcastRate; } } 

        public ushort BcastSpct { get { return bcastSpct; } } 

        public string BcastThr { get { return bcastThr; } } 

        public long BcastTr { get { return bcastTr; } } 

        public ulong BcastTrBase { get { return bcastTrBase; } } 

        /// <summary>
        /// Unlike the other getters this one is protected internal, yet childAction is still read
        /// from and written to XML like every public attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 

        public ushort Cnt { get { return cnt; } } 

        public uint LastCollOffset { get { return lastCollOffset; } } 

        public ulong McastAvg { get { return mcastAvg; } } 

        public ulong McastBase { get { return mcastBase; } } 

        public ulong McastCum { get { return mcastCum; } } 

        public ulong McastLast { get { return mcastLast; } } 

        public ulong McastMax { get { return mcastMax; } } 

        public ulong McastMin { get { return mcastMin; } } 

        public ulong McastPer { get { return mcastPer; } } 

        public double McastRate { get { return mcastRate; } } 

        public ushort McastSpct { get { return mcastSpct; } } 

        public string McastThr { get { return mcastThr; } } 

        public long McastTr { get { return mcastTr; } } 

        public ulong McastTrBase { get { return mcastTrBase; } } 

        /// <summary>
        /// Returns the text exactly as loaded; nothing here parses it into a date value, so a
        /// caller that needs one parses it itself.
        /// </summary>
        public string ModTs { get { return modTs; } } 

        public string RepIntvEnd { get { return repIntvEnd; } } 

        public string RepIntvStart { get { return repIntvStart; } } 

        public ulong TotalAvg { get { return totalAvg; } } 

        public ulong TotalBase { get { return totalBase; } } 

        public ulong TotalCum { get { return totalCum; } } 

        public ulong TotalLast { get { return totalLast; } } 

        public ulong TotalMax { get { return totalMax; } } 

        public ulong TotalMin { get { return totalMin; } } 

        public ulong TotalPer { get { return totalPer; } } 

        public double TotalRate { get { return totalRate; } } 

        public ushort TotalSpct { get { return totalSpct; } } 

        public string TotalThr { get { return totalThr; } } 

        public long TotalTr { get { return totalTr; } } 

        public ulong TotalTrBase { get { return totalTrBase; } } 

        /// <summary>
        /// Appends to the inherited child list without checking for duplicates and without calling
        /// SetParentManagedObject on the child, unlike the constructor path. LoadFromXml also uses
        /// this list for objects built from nested elements.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Assigns dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 are cleared
        /// and bits 0 to 3 are set. WriteXml consults the inherited IsDirty when given
        /// WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #region ' ulong bcastAvg '
        /// <summary>
        /// Backing fields start at their type defaults, zero for numbers and null for strings. They
        /// change only when LoadFromXml meets an attribute with the same camelCase name.
        /// </summary>
        private ulong bcastAvg;
        #endregion

        #region ' ulong bcastBase '
        private ulong bcastBase;
        #endregion

        #region ' ulong bcastCum '
        private ulong bcastCum;
        #endregion

        #region ' ulong bcastLast '
        private ulong bcastLast;
        #endregion

        #region ' ulong bcastMax '
        private ulong bcastMax;
        #endregion

        #region ' ulong bcastMin '
        private ulong bcastMin;
        #endregion

        #region ' ulong bcastPer '
        private ulong bcastPer;
        #endregion

        #region ' double bcastRate '
        private double bcastRate;
        #endregion

        #region ' ushort bcastSpct '
        private ushort bcastSpct;
        #endregion

        #region ' string bcastThr '
        /// <summary>
        /// Holds the raw Thr attribute text; it is never split into its comma-separated tokens.
        /// </summary>
        private string bcastThr;
        #endregion

        #region ' long bcastTr '
        private long bcastTr;
        #endregion

        #region ' ulong bcastTrBase '
        private ulong bcastTrBase;
        #endregion

        #region ' string childAction '
        /// <summary>
        /// childAction is a plain string field read and written like the others, even though its
        /// getter is not public and no descriptor in Meta covers it.
        /// </summary>
        private string childAction;
        #endregion

        #region ' ushort cnt '
        private ushort cnt;
        #endregion

        #region ' uint lastCollOffset '
        private uint lastCollOffset;
        #endregion

        #region ' ulong mcastAvg '
        private ulong mcastAvg;
        #endregion

        #region ' ulong mcastBase '
        private ulong mcastBase;
        #endregion

        #region ' ulong mcastCum '
        private ulong mcastCum;
        #endregion

        #region ' ulong mcastLast '
        private ulong mcastLast;
        #endregion

        #region ' ulong mcastMax '
        private ulong mcastMax;
        #endregion

        #region ' ulong mcastMin '
        private ulong mcastMin;
        #endregion

        #region ' ulong mcastPer '
        private ulong mcastPer;
        #endregion

        #region ' double mcastRate '
        private double mcastRate;
        #endregion

        #region ' ushort mcastSpct '
        private ushort mcastSpct;
        #endregion

        #region ' string mcastThr '
        private string mcastThr;
        #endregion

        #region ' long mcastTr '
        private long mcastTr;
        #endregion

        #region ' ulong mcastTrBase '
        private ulong mcastTrBase;
        #endregion

        #region ' string modTs '
        private string modTs;
        #endregion

        #region ' string repIntvEnd '
        private string repIntvEnd;
        #endregion

        #region ' string repIntvStart '
        private string repIntvStart;
        #endregion

        #region ' ulong totalAvg '
        private ulong totalAvg;
        #endregion

        #region ' ulong totalBase '
        private ulong totalBase;
        #endregion

        #region ' ulong totalCum '
        private ulong totalCum;
        #endregion

        #region ' ulong totalLast '
        private ulong totalLast;
        #endregion

        #region ' ulong totalMax '
        private ulong totalMax;
        #endregion

        #region ' ulong totalMin '
        private ulong totalMin;
        #endregion

        #region ' ulong totalPer '
        private ulong totalPer;
        #endregion

        #region ' double totalRate '
        private double totalRate;
        #endregion

        #region ' ushort totalSpct '
        private ushort totalSpct;
        #endregion

        #region ' string totalThr '
        private string totalThr;
        #endregion

        #region ' long totalTr '
        private long totalTr;
        #endregion

        #region ' ulong totalTrBase '
        private ulong totalTrBase;
        #endregion


        /// <summary>
        /// Delegates with the fixed element name compTrnsmtdPkts1d, the same name given as the
        /// second argument of Meta; callers needing another element name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdPkts1d", option);
        }

        /// <summary>
        /// Writes one element whose attributes follow the alphabetical order of the descriptors.
        /// Under WriteXmlOption.Dirty nothing is written unless IsDirty is true. Even then, every
        /// attribute is skipped because each one is guarded by option == All, so only the element,
        /// its children and the end tag are written. Under All, every field is written whatever its
        /// value.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means an object that is not dirty adds no element
            // to the output, not even an empty one.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
            w.WriteStartElement(localName);


                if (option == WriteXmlOption.All)
                {
                    // XmlConvert.ToString writes numbers in culture-invariant XML Schema form,
                    // which the XmlConvert calls in LoadFromXml parse back, so values round-trip
                    // whatever the machine culture.
                    w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(bcastAvg));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastBase", System.Xml.XmlConvert.ToString(bcastBase));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(bcastCum));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastLast", System.Xml.XmlConvert.ToString(bcastLast));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(bcastMax));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(bcastMin));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(bcastPer));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(bcastRate));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(bcastSpct));
                }

                if (option == WriteXmlOption.All)
                {
                    // String fields are written as they are, with no check against the Thr pattern
                    // in BcastThrMeta.
                    w.WriteAttributeString("bcastThr", bcastThr);
                }

                if (option == WriteXmlOption.All)
                {
                    // Signed Tr values go through the long overload, so a negative value is
                    // written with a leading minus and is read back by ToInt64.
                    w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(bcastTr));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("bcastTrBase", System.Xml.XmlConvert.ToString(bcastTrBase));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("childAction", childAction);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                }

                if (option == WriteXmlOption.All)
                {
                    // dn is written before rn, so a reader that derives rn from dn, as LoadFromXml
                    // does, meets dn first when it reads this output.
                    w.WriteAttributeString("dn", dn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(mcastAvg));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastBase", System.Xml.XmlConvert.ToString(mcastBase));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(mcastCum));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastLast", System.Xml.XmlConvert.ToString(mcastLast));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(mcastMax));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(mcastMin));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(mcastPer));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(mcastRate));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(mcastSpct));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastThr", mcastThr);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(mcastTr));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("mcastTrBase", System.Xml.XmlConvert.ToString(mcastTrBase));
                }

                if (option == WriteXmlOption.All)
                {
                    // The three timestamp strings are written exactly as they were loaded, never
                    // reformatted.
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
                    // When rn is null or empty but dn is set, the written rn is derived from dn.
                    // The balancing-group pattern matches from the start up to the last slash at
                    // bracket depth zero, counting [ as a push and ] as a pop, and that prefix is
                    // removed. For topology/pod-1/node-101/sys this yields sys. For
                    // uni/tn-a/x-[a/b] the bracketed slash is skipped and x-[a/b] remains. A dn
                    // with no top-level slash is returned whole. The rn field itself is not
                    // changed.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(totalAvg));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalBase", System.Xml.XmlConvert.ToString(totalBase));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(totalCum));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalLast", System.Xml.XmlConvert.ToString(totalLast));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(totalMax));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(totalMin));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(totalPer));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(totalRate));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(totalSpct));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalThr", totalThr);
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(totalTr));
                }

                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("totalTrBase", System.Xml.XmlConvert.ToString(totalTrBase));
                }


            // Children are written after all attributes because XmlWriter accepts attributes only
            // before any element content; the same option is passed on to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. It stores the handle first, then reads
        /// attributes into fields. It then loads nested elements as children, passing the same
        /// handle, until this element's end tag. A bad attribute value never stops parsing; the
        /// field keeps its previous value.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) 
        {
            // IsEmptyElement has to be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute node it reports false, and a
            // self-closing element would be treated as having content.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle); 
            // Attributes arrive in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    // Case labels match the camelCase attribute names exactly and
                    // case-sensitively; any other name, including a differently cased one, falls
                    // to the default branch.
                    switch (r.Name)
                    {
				case "bcastAvg":
					// XmlConvert.ToUInt64 throws on negatives, fractions and values beyond ulong,
					// which sends the attribute to the catch block instead.
					this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastBase":
					this.bcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastCum":
					this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastLast":
					this.bcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastMax":
					this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastMin":
					this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastPer":
					this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "bcastRate":
					this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "bcastSpct":
					this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "bcastThr":
					this.bcastThr = r.Value;
					break;
				case "bcastTr":
					this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;
				case "bcastTrBase":
					this.bcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					// dn is assigned here, but the rn case can use it only if the dn attribute
					// appears earlier in the element.
					this.dn = r.Value;
                                    break;
				case "lastCollOffset":
					this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "mcastAvg":
					this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastBase":
					this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastCum":
					this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastLast":
					this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMax":
					this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMin":
					this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastPer":
					this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastRate":
					this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "mcastSpct":
					this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "mcastThr":
					this.mcastThr = r.Value;
					break;
				case "mcastTr":
					this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;
				case "mcastTrBase":
					this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        // A non-empty rn is kept verbatim. An empty rn is derived from whatever dn
                        // holds at this moment. If rn precedes dn in the element, dn may still be
                        // null, leaving rn empty, or may still hold a value from an earlier load,
                        // in which case rn is derived from that.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
				case "status":
					this.status = r.Value;
					break;
				case "totalAvg":
					this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalBase":
					this.totalBase = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalCum":
					this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalLast":
					this.totalLast = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalMax":
					this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalMin":
					this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalPer":
					this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "totalRate":
					this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "totalSpct":
					this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "totalThr":
					this.totalThr = r.Value;
					break;
				case "totalTr":
					this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;
				case "totalTrBase":
					this.totalTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                    break;
                        default:
                            // Unknown attributes are kept in xtraProperty under the key that
                            // Utils.FirstCharUpper returns for the attribute name. If Add throws,
                            // the catch below stores the same key and value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every exception from a case. A value such as cnt="70000" exceeds
                    // ushort's 65535, so ToUInt16 throws, cnt keeps its earlier value and
                    // xtraProperty["Cnt"] becomes "70000", overwriting any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so returning here keeps the loop
            // below from consuming nodes that belong to the parent.
            if (empty) return;
            // From the last attribute, Read moves past the start tag to the first content node.
            while (r.Read())
            {
                // End of current element
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                {
                    // The child type is chosen by the nested element's name. The object joins the
                    // child list before it loads, so it stays in the list even if its own load
                    // throws.
                    AciBase _tmp = ClassFactory.CreateObject(r.Name);  
                    this.child.Add(_tmp);
                    _tmp.LoadFromXml(r, Acihandle);
                }

            }
        }
        /// <summary>
        /// Returns a fixed string equal to the third argument of Meta that depends on no field, so
        /// every instance gives the same result here.
        /// </summary>
        public override string MakeRn() 
        { 
          return "CDcompTrnsmtdPkts1d";
        }
        /// <summary>
        /// string.Format with no placeholders returns its format string, so this always yields the
        /// literal text None.
        /// </summary>
        public string MakePDn()
        {
          return string.Format("None");
        }

        /// <summary>
        /// Static fields initialize in textual order, so Meta must stay below the property
        /// descriptors; placed above them it would capture null entries. The descriptor array
        /// follows the same alphabetical order in which WriteXml emits attributes, except that
        /// WriteXml also writes childAction, which has no descriptor. The privilege list repeats
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPkts1d", 
        "compTrnsmtdPkts1d", "CDcompTrnsmtdPkts1d", _VersionMeta.Version102j, 
        AciMoMeta.AccessType.OutputOnly,
         new string[]{},
        new string[]{"admin"},
         new AciPropertyMeta[]{BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta});

    }
}
