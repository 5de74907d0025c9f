/*
 * Holds one read-only statistics record and moves it to and from XML attributes. LoadFromXml fills
 * the private fields from an element's attributes and then builds and loads any nested child
 * elements. WriteXml writes those same fields back out and then its children. The static
 * AciPropertyMeta entries and the AciMoMeta built from them describe each attribute's name, type
 * and allowed text. The record's relative name comes from its index, so index has to be loaded
 * before MakeRn gives a meaningful result.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    /// <summary>
    /// Groups its statistics as four blocks of nine values each: avgAvgPenalty, avgMaxPenalty,
    /// curAvgPenalty and curMaxPenalty. Each block has Avg, Cum, Max, Min, Per, Rate, Spct, Thr and
    /// Tr members. The class adds the interval, count and naming fields around them and inherits
    /// dn, rn, status, child, xtraProperty and the dirty mask from ManagedObject.
    /// </summary>
    public class IsisFtagTreeStatsHist1w : ManagedObject {
        /// <summary>
        /// In this class only LoadFromXml assigns these fields, and the public properties below
        /// have getters only. After the parameterless constructor every number is 0 and every
        /// string is null until a matching attribute is read.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// The Thr members are kept as raw attribute text with no parsing. Their meta pattern
        /// allows a comma-separated list of threshold tokens.
        /// </summary>
        private string avgAvgPenaltyThr;
        /// <summary>
        /// The Tr members of the three 32-bit blocks are signed, so negative values load.
        /// XmlConvert.ToInt32 rejects text outside the int range, and the catch in LoadFromXml then
        /// handles it.
        /// </summary>
        private int avgAvgPenaltyTr;
        /// <summary>
        /// Same nine-member layout as the avgAvgPenalty block, with the same uint, double, ushort,
        /// string and int types.
        /// </summary>
        private uint avgMaxPenaltyAvg;
        private uint avgMaxPenaltyCum;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyMin;
        private uint avgMaxPenaltyPer;
        private double avgMaxPenaltyRate;
        private ushort avgMaxPenaltySpct;
        private string avgMaxPenaltyThr;
        private int avgMaxPenaltyTr;
        /// <summary>
        /// Has no AciPropertyMeta entry and no public getter, but WriteXml still writes it and
        /// LoadFromXml still reads it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so a cnt attribute above 65535 fails conversion and is kept only in
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        private uint curAvgPenaltyAvg;
        private uint curAvgPenaltyCum;
        private uint curAvgPenaltyMax;
        private uint curAvgPenaltyMin;
        private uint curAvgPenaltyPer;
        private double curAvgPenaltyRate;
        private ushort curAvgPenaltySpct;
        private string curAvgPenaltyThr;
        private int curAvgPenaltyTr;
        /// <summary>
        /// Unlike the other three blocks, the curMaxPenalty counters are 64-bit: ulong for the
        /// counters and long for Tr. Values above 4294967295 load here but would overflow the uint
        /// fields of the other blocks.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        private long curMaxPenaltyTr;
        /// <summary>
        /// The record's only naming value. MakeRn builds the relative name from it, so two records
        /// with the same index under one parent get the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Loaded as an unsigned 32-bit number, so negative text fails conversion.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields are stored as text exactly as received, and nothing here
        /// checks them against the timestamp pattern in their meta entries.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Lists the same five privilege names that Meta passes for the whole object, so a change
        /// to one list should be made to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]  { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Each entry pairs the C# property name with the camel-case XML attribute name and the CLR
        /// type that LoadFromXml converts into. It also records the version tag and access type.
        /// The range string "0-4294967295" appears on every entry in this class, whatever the
        /// field's type.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Declared as double to match the field, although it carries the same range string as the
        /// integer entries.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The Spct members are ushort, so the conversion in LoadFromXml accepts only 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts up to 57 comma-terminated threshold tokens and then at most one more
        /// without a trailing comma. The same regex is repeated for each of the four Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Second block of nine entries, identical in type and options to the first block.
        /// </summary>
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Typed ushort, which matches the cnt field and XmlConvert.ToUInt16 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Third block; its types match the avgAvgPenalty block one for one.
        /// </summary>
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The same threshold-list pattern as AvgAvgPenaltyThrMeta, applied to the current-average
        /// block.
        /// </summary>
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The curMaxPenalty entries use ulong here, and long for Tr below, matching the wider
        /// fields. Changing a field's type means changing the type here and the converter in
        /// LoadFromXml together.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The only long-typed entry, which pairs with XmlConvert.ToInt64 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The only entry with Naming access. Its name matches the {index} placeholder in Meta's
        /// relative-name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// An unsigned 32-bit entry with no pattern, unlike the three timestamp strings that
        /// follow.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12 and day 00–31. It then needs a T with
        /// hour 00–23, minutes and seconds, an optional three-digit fraction and an optional +HH:MM
        /// offset. This entry alone also lists defaultValue and never as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The same timestamp pattern as ModTsMeta but with no named values, so neither
        /// defaultValue nor never is listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Rn is produced by MakeRn or derived from dn, never stored as a field of this class.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// The only ReadWrite entry; all others are ReadOnly apart from the Naming index. The
        /// pattern allows up to three of created, modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" }
        );
        /// <summary>
        /// Has the four low bits set (binary 1111), and MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// The arguments are the class name, the XML element name used by WriteXml and the
        /// relative-name template that MakeRn follows, e.g. index 3 gives HDisisFtagTreeStats1w-3.
        /// Next come the version and OutputOnly access, the privileges that repeat AccessPrivilege,
        /// and all 45 property entries. The entries are the four 9-entry blocks plus cnt, dn,
        /// index, lastCollOffset, modTs, the two interval bounds, rn and status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1w", "isisFtagTreeStatsHist1w", "HDisisFtagTreeStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {  "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgAvgPenaltyAvgMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves the record with no parent and every field at its default. LoadFromXml builds
        /// children this way through ClassFactory and then fills them.
        /// </summary>
        public IsisFtagTreeStatsHist1w() {
        }

        /// <summary>
        /// Links in both directions: it records pMo as the parent and then adds this record to
        /// pMo's children. pMo must not be null, because the second call dereferences it.
        /// </summary>
        public IsisFtagTreeStatsHist1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 above the low four are
        /// cleared and the low four are all set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every getter returns the stored field unchanged. Before loading, the numeric ones return
        /// 0 and the string ones return null.
        /// </summary>
        public uint AvgAvgPenaltyAvg { get { return avgAvgPenaltyAvg; } }
        public uint AvgAvgPenaltyCum { get { return avgAvgPenaltyCum; } }
        public uint AvgAvgPenaltyMax { get { return avgAvgPenaltyMax; } }
        public uint AvgAvgPenaltyMin { get { return avgAvgPenaltyMin; } }
        public uint AvgAvgPenaltyPer { get { return avgAvgPenaltyPer; } }
        public double AvgAvgPenaltyRate { get { return avgAvgPenaltyRate; } }
        public ushort AvgAvgPenaltySpct { get { return avgAvgPenaltySpct; } }
        /// <summary>
        /// Returns the raw comma-separated threshold text, or null if the attribute was never read.
        /// </summary>
        public string AvgAvgPenaltyThr { get { return avgAvgPenaltyThr; } }
        public int AvgAvgPenaltyTr { get { return avgAvgPenaltyTr; } }
        public uint AvgMaxPenaltyAvg { get { return avgMaxPenaltyAvg; } }
        public uint AvgMaxPenaltyCum { get { return avgMaxPenaltyCum; } }
        public uint AvgMaxPenaltyMax { get { return avgMaxPenaltyMax; } }
        public uint AvgMaxPenaltyMin { get { return avgMaxPenaltyMin; } }
        public uint AvgMaxPenaltyPer { get { return avgMaxPenaltyPer; } }
        public double AvgMaxPenaltyRate { get { return avgMaxPenaltyRate; } }
        public ushort AvgMaxPenaltySpct { get { return avgMaxPenaltySpct; } }
        public string AvgMaxPenaltyThr { get { return avgMaxPenaltyThr; } }
        public int AvgMaxPenaltyTr { get { return avgMaxPenaltyTr; } }
        /// <summary>
        /// protected internal, so only derived types and code in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint CurAvgPenaltyAvg { get { return curAvgPenaltyAvg; } }
        public uint CurAvgPenaltyCum { get { return curAvgPenaltyCum; } }
        public uint CurAvgPenaltyMax { get { return curAvgPenaltyMax; } }
        public uint CurAvgPenaltyMin { get { return curAvgPenaltyMin; } }
        public uint CurAvgPenaltyPer { get { return curAvgPenaltyPer; } }
        public double CurAvgPenaltyRate { get { return curAvgPenaltyRate; } }
        public ushort CurAvgPenaltySpct { get { return curAvgPenaltySpct; } }
        public string CurAvgPenaltyThr { get { return curAvgPenaltyThr; } }
        public int CurAvgPenaltyTr { get { return curAvgPenaltyTr; } }
        /// <summary>
        /// These five getters return ulong and CurMaxPenaltyTr returns long, unlike the 32-bit
        /// getters of the other blocks.
        /// </summary>
        public ulong CurMaxPenaltyAvg { get { return curMaxPenaltyAvg; } }
        public ulong CurMaxPenaltyCum { get { return curMaxPenaltyCum; } }
        public ulong CurMaxPenaltyMax { get { return curMaxPenaltyMax; } }
        public ulong CurMaxPenaltyMin { get { return curMaxPenaltyMin; } }
        public ulong CurMaxPenaltyPer { get { return curMaxPenaltyPer; } }
        public double CurMaxPenaltyRate { get { return curMaxPenaltyRate; } }
        public ushort CurMaxPenaltySpct { get { return curMaxPenaltySpct; } }
        public string CurMaxPenaltyThr { get { return curMaxPenaltyThr; } }
        public long CurMaxPenaltyTr { get { return curMaxPenaltyTr; } }
        /// <summary>
        /// This is the value that MakeRn formats into the relative name.
        /// </summary>
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Returns the timestamp text as loaded. It may be a named value such as never rather than
        /// a parseable date.
        /// </summary>
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Appends to the inherited child list without checking for duplicates and without setting
        /// the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name from Meta, so output from this overload can be read back by the
        /// matching ClassFactory name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisFtagTreeStatsHist1w", option);
        }

        /// <summary>
        /// Emits one element with its attributes in alphabetical order and then recurses into
        /// children. The option controls how much is written: with Dirty and a clean record,
        /// nothing is written at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // This is the only way to skip the element entirely, a Dirty pass over a record whose
            // IsDirty returns false. A Dirty pass over a dirty record still writes the element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }

            // From here the element is always opened. Every attribute below is guarded by All, so
            // for Dirty or any other option the element is written bare and only children follow.
            w.WriteStartElement(localName);
            // XmlConvert.ToString gives invariant-culture text, so the attributes parse back with
            // the XmlConvert readers used in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(avgAvgPenaltyAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(avgAvgPenaltyCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(avgAvgPenaltyMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(avgAvgPenaltyMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(avgAvgPenaltyPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(avgAvgPenaltyRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(avgAvgPenaltySpct));
            // String fields are written as stored, with no conversion and no check against the Thr
            // pattern.
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(avgAvgPenaltyTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(avgMaxPenaltyAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(avgMaxPenaltyCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(avgMaxPenaltyMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(avgMaxPenaltyMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(avgMaxPenaltyPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(avgMaxPenaltyRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(avgMaxPenaltySpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(avgMaxPenaltyTr));
            // Written even though it has no meta entry, so it travels through a WriteXml and
            // LoadFromXml round trip.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(curAvgPenaltyAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(curAvgPenaltyCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(curAvgPenaltyMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(curAvgPenaltyMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(curAvgPenaltyPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(curAvgPenaltyRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(curAvgPenaltySpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(curAvgPenaltyTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(curMaxPenaltyAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(curMaxPenaltyCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(curMaxPenaltyMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(curMaxPenaltyMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(curMaxPenaltyPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(curMaxPenaltyRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(curMaxPenaltySpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(curMaxPenaltyTr));
            // dn comes from the base class and is written as-is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            // index is written as a plain decimal ushort, the same digits that MakeRn puts into
            // the relative name.
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the regex strips the longest prefix that ends in a
            // slash outside square brackets. The balancing group d counts open brackets, and
            // (?(d)(?!)) refuses a slash while any stays open. For example, dn uni/x[p/q] gives
            // x[p/q], since the slash inside the brackets cannot end the prefix. With no such
            // slash there is no match and dn is written unchanged. The rn field itself is not
            // updated.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is written last among the attributes, in alphabetical order with the others.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children must come after every attribute, because XmlWriter throws
            // InvalidOperationException for an attribute written after child content.
            childWriteXml(w, option);
            // Closes the element opened above, so each call that gets past the early return writes
            // exactly one balanced element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this record's start element. It returns with the reader on
        /// the matching end element, or on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Must be read before any attribute move, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read and is passed unchanged to
            // every child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn, since rn is derived
            // from whatever dn holds at that moment.
            while (r.MoveToNextAttribute()) {
                // Any exception from a conversion or from the default branch lands in the catch.
                // The field keeps its previous value and the raw text goes into xtraProperty.
                try{
                    // Matching is exact and case-sensitive, so an attribute spelled with different
                    // casing goes to the default branch.
                    switch (r.Name) {
                        case "avgAvgPenaltyAvg":
                            this.avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            this.avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            this.avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            this.avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            this.avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyRate":
                            this.avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltySpct":
                            // A value above 65535 or a negative value throws OverflowException
                            // here. For example, avgAvgPenaltySpct="70000" leaves the field at its
                            // previous value and stores "70000" under AvgAvgPenaltySpct in
                            // xtraProperty.
                            this.avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            // Threshold text is stored verbatim, so no failure is possible on this
                            // branch.
                            this.avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyTr":
                            this.avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            this.avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            this.avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            this.avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMin":
                            this.avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            this.avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            this.avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            this.avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            this.avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyTr":
                            this.avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Like the Spct fields, cnt is limited to 0 to 65535 by this
                            // conversion.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            this.curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            this.curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            this.curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            this.curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyPer":
                            this.curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyRate":
                            this.curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curAvgPenaltySpct":
                            this.curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            this.curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyTr":
                            this.curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            // The only unsigned 64-bit conversions, used for the five
                            // curMaxPenalty counters.
                            this.curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            this.curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMax":
                            this.curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            this.curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyPer":
                            this.curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            this.curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltySpct":
                            this.curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            this.curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltyTr":
                            // The only signed 64-bit conversion, which matches the long
                            // curMaxPenaltyTr field.
                            this.curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            // dn has to arrive before an empty rn attribute for rn to be derived
                            // from it below.
                            this.dn = r.Value;
                            break;
                        case "index":
                            // A non-numeric or out-of-range index fails here and leaves index
                            // unchanged, so MakeRn then uses the old value, 0 on a fresh record.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The same bracket-aware prefix stripping as in WriteXml. If the rn
                            // attribute is empty and dn has not been read yet, rn stays empty even
                            // if a dn attribute follows later.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the attribute name passed through
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // The indexer overwrites, so this succeeds where the Add in the default branch
                    // threw. A repeated unknown attribute therefore keeps its last value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (empty) return;

            // Each Read moves past one node. Nested calls consume their own subtrees up to their
            // end tags, so the first EndElement seen here is this record's own.
            while (r.Read()) {
                // Returns with the reader on this element's end tag, which lets a caller's loop
                // continue with the next sibling.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the type, so any registered element can become a
                // child of this record.
                AciBase localChild = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the list even if its own
                // loading throws.
                child.Add(localChild);
                localChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats the current index, e.g. index 12 gives HDisisFtagTreeStats1w-12, matching the
        /// template in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDisisFtagTreeStats1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// The format string has no placeholders, so the literal text None is returned whatever the
        /// record holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
