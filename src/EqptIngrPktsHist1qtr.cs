/*
 * Holds a set of flood, multicast and unicast ingress packet counters and moves them between XML
 * and fields. LoadFromXml reads the current element's attributes into the private fields. It sends
 * unknown or unparsable attributes into xtraProperty, then creates and loads one child object per
 * nested element through ClassFactory. WriteXml writes the same attributes in alphabetical order
 * and then the children. The static AciPropertyMeta fields describe each attribute, and Meta
 * groups them with the rn template that MakeRn rebuilds from index.
 */
using System.Linq;
using System.Xml;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are not declared
    /// here, so they come from the base types; this class only adds the counter fields and their
    /// XML mapping.
    /// </summary>
    public class EqptIngrPktsHist1qtr : ManagedObject {
        /// <summary>
        /// Copied as-is from the childAction attribute and written back unchanged, with no pattern
        /// check here; only code in the same assembly or in subclasses can read it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read with XmlConvert.ToUInt16, so an attribute above 65535 or below zero throws during
        /// loading and ends up in xtraProperty instead, leaving this field at its previous value.
        /// </summary>
        private ushort cnt ;
        /// <summary>
        /// The flood, multicast and unicast groups share one shape: Avg, Cum, Max, Min and Per as
        /// ulong, Rate as double, Spct as ushort, Thr as a comma-separated text list and Tr as a
        /// signed long, so Tr is the only counter here that can hold negative values.
        /// </summary>
        private ulong floodAvg ;
        private ulong floodCum ;
        private ulong floodMax ;
        private ulong floodMin ;
        private ulong floodPer ;
        private double floodRate ;
        private ushort floodSpct ;
        /// <summary>
        /// Kept as raw text; LoadFromXml does no check against FloodThrMeta's pattern, so any
        /// string from the XML is stored.
        /// </summary>
        private string floodThr;
        private long floodTr ;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, so two records under the
        /// same parent with the same index produce the same rn.
        /// </summary>
        private ushort index ;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts the full 0 to 4294967295 range that the
        /// other metadata entries list.
        /// </summary>
        private uint lastCollOffset ;
        /// <summary>
        /// Stored as text, not as a DateTime, so the named values "defaultValue" and "never" from
        /// ModTsMeta can be held next to real timestamps.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same layout as the flood group above, filled from the multicast-prefixed attributes.
        /// </summary>
        private ulong multicastAvg ;
        private ulong multicastCum ;
        private ulong multicastMax ;
        private ulong multicastMin ;
        private ulong multicastPer ;
        private double multicastRate ;
        private ushort multicastSpct ;
        private string multicastThr;
        private long multicastTr ;
        /// <summary>
        /// The interval bounds are strings in the timestamp format that RepIntvEndMeta and
        /// RepIntvStartMeta describe; no parsing or ordering between start and end is enforced
        /// here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same layout as the flood group, filled from the unicast-prefixed attributes.
        /// </summary>
        private ulong unicastAvg ;
        private ulong unicastCum ;
        private ulong unicastMax ;
        private ulong unicastMin ;
        private ulong unicastPer ;
        private double unicastRate ;
        private ushort unicastSpct ;
        private string unicastThr;
        private long unicastTr ;
        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0, so all four low bits (15 is binary
        /// 1111) are set at once rather than one bit per changed field.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Lists the same single privilege that Meta receives; the array is public, static and not
        /// readonly, so its contents or the reference can be changed at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property descriptor pairs the C# property name with its XML attribute name, its CLR
        /// type, an access type and, where given, a text pattern and named values; Cnt is read-only
        /// and typed ushort to match the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Dn has no backing field in this class; it describes the inherited dn value that WriteXml
        /// emits and LoadFromXml fills.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The five flood counters below (Avg, Cum, Max, Min, Per) all share ulong type and
        /// read-only access, and none carries a pattern or named values.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Rate is the only double-typed counter in each group; WriteXml formats it with
        /// XmlConvert.ToString, which uses invariant culture, so the decimal separator is always a
        /// dot.
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold tokens: up to 57 tokens each
        /// followed by a comma, then at most one final token, so "maxHigh,avgLow" matches, as does
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Tr is typed long here, matching the signed field and the XmlConvert.ToInt64 call in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The only property with Naming access; its value is the {index} part of the rn template
        /// in Meta and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Typed uint, unlike the ushort and ulong counters, matching XmlConvert.ToUInt32 when
        /// loading.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss with an optional three-digit fraction and an
        /// optional +hh:mm offset, for example 2000-01-31T23:59:59.123+05:30; the two named values
        /// are accepted in addition to timestamps.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {  "defaultValue", "never", }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The multicast descriptors mirror the flood ones one for one, with only the name prefix
        /// changed.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Same threshold token list and comma-separated shape as FloodThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values, so only real timestamps
        /// fit.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {  }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {  }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Rn has no field here either; it describes the inherited rn that WriteXml derives from dn
        /// when empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The only read-write property of this class; the pattern allows up to three of created,
        /// modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// The unicast descriptors repeat the flood set with the unicast prefix.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );

        /// <summary>
        /// Same threshold token list and comma-separated shape as the flood and multicast Thr
        /// descriptors.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] { }, new string[] { "0-4294967295"}
        );

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
        default(System.Nullable<uint>), default(System.Nullable<uint>), null,
        new string[] { }, new string[] { "0-4294967295"}
        );


        /// <summary>
        /// Class descriptor: XML element name, rn template "HDeqptIngrPkts1qtr-{index}",
        /// output-only access, the admin privilege and every property descriptor above in
        /// alphabetical order, which is also the order WriteXml emits them; childAction has no
        /// descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPktsHist1qtr", "eqptIngrPktsHist1qtr", "HDeqptIngrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
        );

        /// <summary>
        /// None of these properties has a setter, so after construction the values change only
        /// through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        /// <summary>
        /// Returns the naming value that MakeRn and Meta's rn template depend on.
        /// </summary>
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached record; dn, rn and all counters stay at their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public EqptIngrPktsHist1qtr()  : base() {}
        /// <summary>
        /// Links both ways: first records pMo as this object's parent, then registers this object
        /// in pMo's collection, so the parent and the child each see the other right after
        /// construction.
        /// </summary>
        public EqptIngrPktsHist1qtr(ManagedObject pMo) : base() {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase, so only AciBase-derived
        /// objects can be added as children this way.
        /// </summary>
        public void AddChild(ManagedObject mo) {
          child.Add((AciBase) mo);
        }

        /// <summary>
        /// Assigns rather than ORs, so any earlier dirty bits are replaced by FLD_MASK0; afterwards
        /// WriteXml with WriteXmlOption.Dirty no longer returns early at its first check.
        /// </summary>
        public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the class's own element name, so callers that need another element name call the
        /// overload below directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          WriteXml( w, "eqptIngrPktsHist1qtr", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty, a non-dirty record writes nothing. A dirty one writes only
        /// the bare element and its children, because each attribute below is gated on
        /// WriteXmlOption.All.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
          if (option == WriteXmlOption.Dirty && !IsDirty()) return;
          w.WriteStartElement(localName);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
          // ushort values are widened to uint before formatting; the text is the same decimal
          // number, for example 42 becomes "42".
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)floodAvg));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)floodCum));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)floodMax));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)floodMin));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)floodPer));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)floodSpct));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodThr", floodThr);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("floodTr", XmlConvert.ToString((long)floodTr));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)multicastAvg));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)multicastCum));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)multicastMax));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)multicastMin));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)multicastPer));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)multicastSpct));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastThr", multicastThr);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)multicastTr));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("repIntvStart", repIntvStart);
          // When rn is empty but dn is set, the rn written is the part of dn after the last '/'
          // that lies outside square brackets. The balancing group d counts open brackets, and the
          // conditional rejects any '/' while d is non-empty. For example,
          // "a/b/HDeqptIngrPkts1qtr-3" gives "HDeqptIngrPkts1qtr-3" and "a/[x/y]" gives "[x/y]".
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)unicastSpct));
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastThr", unicastThr);
          if ((option == WriteXmlOption.All)) w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));
          // Children go after all attributes and before the end tag, so they nest inside this
          // element in the output.
          childWriteXml(w, option);
          w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; on return it sits on
        /// this element's end tag or, for an empty element, still on the element's attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
          // Captured before moving to the attributes, because XmlReader reports IsEmptyElement as
          // false once it is positioned on an attribute node.
          bool m = r.IsEmptyElement;
          SetHandle(Acihandle);
          // Attributes are taken in document order, so a later duplicate would overwrite an
          // earlier value, and the rn branch only sees dn if the dn attribute came first.
          while (r.MoveToNextAttribute()) {
            try {
              if ( r.Name == "childAction") {
                childAction = r.Value;
              }
              else if( r.Name == "cnt") {
                cnt = XmlConvert.ToUInt16(r.Value);
              }
              else if( r.Name == "dn") {
                dn = r.Value;
              }
              else if( r.Name == "floodAvg") {
                floodAvg = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "floodCum") {
                floodCum = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "floodMax") {
                floodMax = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "floodMin") {
                floodMin = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "floodPer") {
                floodPer = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "floodRate") {
                floodRate = XmlConvert.ToDouble(r.Value);
              }
              else if( r.Name == "floodSpct") {
                floodSpct = XmlConvert.ToUInt16(r.Value);
              }
              else if( r.Name == "floodThr") {
                floodThr = r.Value;
              }
              else if( r.Name == "floodTr") {
                floodTr = XmlConvert.ToInt64(r.Value);
              }
              else if( r.Name == "index") {
                index = XmlConvert.ToUInt16(r.Value);
              }
              else if( r.Name == "lastCollOffset") {
                lastCollOffset = XmlConvert.ToUInt32(r.Value);
              }
              else if( r.Name == "modTs") {
                modTs = r.Value;
              }
              else if( r.Name == "multicastAvg") {
                multicastAvg = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "multicastCum") {
                multicastCum = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "multicastMax") {
                multicastMax = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "multicastMin") {
                multicastMin = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "multicastPer") {
                multicastPer = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "multicastRate") {
                multicastRate = XmlConvert.ToDouble(r.Value);
              }
              else if( r.Name == "multicastSpct") {
                multicastSpct = XmlConvert.ToUInt16(r.Value);
              }
              else if( r.Name == "multicastThr") {
                multicastThr = r.Value;
              }
              else if( r.Name == "multicastTr") {
                multicastTr = XmlConvert.ToInt64(r.Value);
              }
              else if( r.Name == "repIntvEnd") {
                repIntvEnd = r.Value;
              }
              else if( r.Name == "repIntvStart") {
                repIntvStart = r.Value;
              }
              else if( r.Name == "rn") {
                // Same dn-to-rn rule as in WriteXml, applied only when the rn attribute is empty;
                // if dn has not been read yet at this point, the empty value is kept.
                rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              }
              else if( r.Name == "status") {
                status = r.Value;
              }
              else if( r.Name == "unicastAvg") {
                unicastAvg = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "unicastCum") {
                unicastCum = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "unicastMax") {
                unicastMax = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "unicastMin") {
                unicastMin = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "unicastPer") {
                unicastPer = XmlConvert.ToUInt64(r.Value);
              }
              else if( r.Name == "unicastRate") {
                unicastRate = XmlConvert.ToDouble(r.Value);
              }
              else if( r.Name == "unicastSpct") {
                unicastSpct = XmlConvert.ToUInt16(r.Value);
              }
              else if( r.Name == "unicastThr") {
                unicastThr = r.Value;
              }
              else if( r.Name == "unicastTr") {
                unicastTr = XmlConvert.ToInt64(r.Value);
              }
              else {
                // Any attribute not matched above is kept under its name with the first letter
                // upper-cased, so "fooBar" is stored as "FooBar".
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              }
            }
            catch (Exception e) {
              // Reached when a number fails to parse, such as "abc" or "70000" for a ushort field,
              // or when the Add above throws. The indexer stores the raw text under the
              // capitalized name, and the typed field keeps its earlier value.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // An empty element has no children and no separate end tag, so reading further would
          // consume nodes that belong to the parent.
          if (m) {
            return;
          }
          // Reads the nested content until this element's end tag; each child's own LoadFromXml is
          // expected to consume the child's subtree, so the first EndElement seen here belongs to
          // this element.
          while(r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
              return;
            }
            // Text, whitespace and comments between children are skipped; only element nodes
            // produce child objects.
            if (r.NodeType != XmlNodeType.Element) continue;
              AciBase Acig;
              // The element name selects the type, and the new object is added to child before it
              // loads, so it stays in the list even if its own loading throws.
              Acig = ClassFactory.CreateObject(r.Name);
              child.Add((AciBase) Acig);
              Acig.LoadFromXml(r, Acihandle);
          }
        }

        /// <summary>
        /// Builds the relative name from index alone, for example index 3 gives
        /// "HDeqptIngrPkts1qtr-3", which matches the rn template in Meta.
        /// </summary>
        public override string MakeRn() {
          return string.Format("HDeqptIngrPkts1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object's state; string.Format with no
        /// arguments leaves the text unchanged.
        /// </summary>
        public string MakePDn() {
          return string.Format("None");
        }
    }
}
