/*
 * Holds one read-only record of traffic counters for the drop, flood, multicast and unicast
 * families, each with Cum, Per, Rate, Spct, Thr and Tr values, plus a count, an index, an offset
 * and timestamp strings, and moves it between fields and XML. Static AciPropertyMeta objects give
 * every XML attribute its CLR type, access kind and allowed text pattern, and the class-level Meta
 * gathers them with the naming pattern that MakeRn fills from index. LoadFromXml copies attributes
 * into fields, sends unknown or unparsable ones to xtraProperty, then builds and loads one child
 * object per nested element through ClassFactory. WriteXml walks the same attributes in the same
 * alphabetical order and then writes the children; the public properties have no setters, so
 * LoadFromXml is the only code here that changes the values.
 */
namespace Calranex.Aci
{
    using Calranex.Aci;
    using System.Xml;
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Inherits dn, rn, status, child, xtraProperty and dirtyMask0 from ManagedObject or its bases;
    /// the private fields below are assigned only in LoadFromXml and read back through the getters
    /// and WriteXml.
    /// </summary>
    public class L2IngrBytesAgHist1d : ManagedObject
    {
        /// <summary>
        /// Holds the childAction attribute text as read; it has no property meta in Meta, yet
        /// WriteXml emits it first and LoadFromXml accepts it, so it still takes part in both
        /// directions.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so an XML value above 65535 fails to parse, lands in xtraProperty
        /// instead, and leaves this field at its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop fields set the layout that the flood, multicast and unicast groups repeat: two
        /// ulong counters (Cum, Per), a double Rate, a ushort Spct, a string Thr described by the
        /// threshold token pattern, and a signed long Tr, the only counter in the group that can
        /// hold a negative value.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// Same six-field layout as the drop group, loaded from and written to the flood-prefixed
        /// attributes.
        /// </summary>
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, so two objects with the same
        /// index produce the same rn text.
        /// </summary>
        private ushort index;
        /// <summary>
        /// lastCollOffset is a uint, so its XML text must fit 0 to 4294967295 or it is routed to
        /// xtraProperty by the catch in LoadFromXml.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd stay as raw strings; nothing here parses them as
        /// times, so a value that does not fit the meta pattern is still stored exactly as read.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same six-field layout as the drop group, for the multicast-prefixed attributes.
        /// </summary>
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same six-field layout as the drop group, for the unicast-prefixed attributes.
        /// </summary>
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Lists the single privilege "admin", matching the privilege list given to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each property meta pairs a PascalCase property name with its camelCase XML attribute
        /// name, the CLR type of the backing field, _VersionMeta.Version102j and an access type,
        /// then an optional pattern, and ends with the text "0-4294967295"; cnt's meta is ReadOnly
        /// with no pattern, like every plain numeric meta here.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Dn and Rn are the only metas that fill the two slots after the access type, with 0 and
        /// 0x100 (256); every other meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// The threshold pattern allows zero to 57 tokens each followed by a comma, then at most
        /// one more token, all drawn from the same list of names; "maxCrit,avgLow" matches as one
        /// comma-ended token plus a final one, and an empty string also fits because both parts may
        /// occur zero times. LoadFromXml does not check values against it.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Same threshold pattern as DropThrMeta, applied to the flood group's Thr attribute.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Index is the only meta with AccessType.Naming; its value fills the {index} slot of
        /// Meta's naming pattern, which MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// The timestamp pattern needs four digits, a month 01 to 12, a day 00 to 31, a T, hours 00
        /// to 23, minutes and seconds 00 to 59, then optional three-digit fractions and an optional
        /// offset that must start with a plus sign. Unlike the two report-interval metas, modTs
        /// also lists the names "defaultValue" and "never" in the slot the others leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Same threshold pattern as DropThrMeta, applied to the multicast group's Thr attribute.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Status is the only ReadWrite meta; its pattern takes up to three of created, modified
        /// and deleted, comma-separated, so "created,modified" fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Same threshold pattern as DropThrMeta, applied to the unicast group's Thr attribute.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" }) {  };
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" }) {  };
        /// <summary>
        /// Gathers all 33 property metas in alphabetical order of name, marks the class OutputOnly
        /// with the "admin" privilege, and carries the pattern "HDl2IngrBytesAg1d-{index}"; with
        /// index 3 that pattern and MakeRn both give "HDl2IngrBytesAg1d-3".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1d", "l2IngrBytesAgHist1d", "HDl2IngrBytesAg1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }) {  };

        /// <summary>
        /// protected internal, unlike the other getters, so only derived classes and code in the
        /// same assembly can read the childAction text.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Getters return the stored field as is; a field never loaded reads as 0 or null, which
        /// cannot be told apart from a loaded zero or a missing string.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        /// <summary>
        /// Bits 0 to 3 are set, so FLD_MASK0 equals 15 (1+2+4+8); MarkDirty copies it whole into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint) (0x1 << 0) | (0x1 << 1) | (0x1 << 2) | (0x1 << 3);
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default, numbers 0 and strings null, and sets no parent here.
        /// </summary>
        public L2IngrBytesAgHist1d()
        {
        }

        /// <summary>
        /// Links the new object to pMo in two steps: the child records its parent, then the parent
        /// adds the child; a null pMo throws a NullReferenceException at the latest on the second
        /// call.
        /// </summary>
        public L2IngrBytesAgHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Adds mo to the inherited child list without setting its parent, unlike the pMo
        /// constructor; the cast throws InvalidCastException if mo does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name "l2IngrBytesAgHist1d", the same as Meta's second name
        /// argument, by delegating to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAgHist1d", option);
        }

        /// <summary>
        /// Attribute order is fixed and alphabetical, matching the case order in LoadFromXml;
        /// numbers go through XmlConvert.ToString, which formats without culture, so a rate of 1.5
        /// is written "1.5" and never "1,5".
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With option Dirty and IsDirty() false it returns before writing anything, so neither
            // the element nor its children appear.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // default(WriteXmlOption) is the enum's zero value; every attribute below repeats this
            // same test, so any option with a non-zero value yields an element with no attributes,
            // though childWriteXml still writes the children. A null string field is written as an
            // empty attribute, since XmlWriter writes no text for a null value.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("childAction", childAction);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            // dn is inherited and written as stored; the rn attribute further down may be derived
            // from it.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dn", dn);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropThr", dropThr);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodThr", floodThr);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
            // index is written like any other attribute even though it is the naming value that
            // MakeRn uses.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            // modTs and the two interval strings go out exactly as loaded, with no pattern check.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("modTs", modTs);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the pattern strips everything up to the last slash,
            // so dn "x/y/HDl2IngrBytesAg1d-3" gives "HDl2IngrBytesAg1d-3"; a dn without a slash
            // is written whole.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status comes from the base class and is the one ReadWrite attribute, yet it follows
            // the same zero-option rule as the rest.
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("status", status);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == default(WriteXmlOption))
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
            // Children are written after all attributes and inside this element, with the same
            // option passed on.
            childWriteXml(w, option);
            // Closes the element opened above only after the children, so they nest inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element: it reads every attribute first, then,
        /// unless the element was empty, consumes child elements until it meets an end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool emptyElement = r.IsEmptyElement;
            // Stores the handle before any child is loaded; the same Acihandle, possibly null, is
            // passed on to every child.
            SetHandle(Acihandle);
            // Walks attributes in document order, so a case may depend on fields set by earlier
            // attributes, as rn does on dn.
            while (r.MoveToNextAttribute())
            {
                // The try covers a single attribute, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // A conversion throws FormatException for text like "abc" and
                        // OverflowException for "70000" in a ushort; the catch below then keeps
                        // the raw text in xtraProperty and cnt keeps its old value.
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is set here and read by the rn case, so rn is derived from this dn
                        // only when the dn attribute comes before rn.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        // index accepts 0 to 65535; MakeRn uses whatever value ends up here.
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by dn with everything up to the
                            // last slash outside square brackets removed; slashes inside brackets
                            // do not count, so dn "a/b[c/d]" gives "b[c/d]". If dn is still empty,
                            // rn becomes the empty string.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes with no case are kept in xtraProperty under the key
                            // Utils.FirstCharUpper makes from the attribute name; if Add throws,
                            // for example on a key already present, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a conversion or from Add ends up here: the raw attribute
                    // text is stored under the same key, replacing any earlier entry, and the
                    // typed field is left unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's nodes.
            if (emptyElement) return;
            // Each Read advances one node; text, comments and whitespace fall through to the
            // element check below and are skipped.
            while (r.Read())
            {
                // The first end element met at this level is taken as this object's own, which
                // holds only if each child's LoadFromXml consumes up to its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class through ClassFactory; the result is cast to
                // AciBase, so a factory object of another type throws InvalidCastException.
                AciBase mo = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws partway.
                child.Add(mo);
                // The child starts on its own start element, which is the reader's current node,
                // and receives the same handle.
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, matching Meta's pattern: index 12 gives
        /// "HDl2IngrBytesAg1d-12", and no other field plays a part.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDl2IngrBytesAg1d-{0}", (string)index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// placeholders returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so bits 0 to 3 end up set
        /// (value 15) and any other bit set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

    }
}
