/*
 * Maps one XML element onto typed fields: a few identity and timing attributes plus two parallel
 * groups of twelve counter statistics, one unclassified and one unicast. Static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta. Instance fields have no setters and
 * are filled only by LoadFromXml, which parses each attribute with XmlConvert and recurses into
 * child elements through ClassFactory. WriteXml writes the same attributes back in Meta's order,
 * then the children. When rn is empty, both directions derive it from dn with the same regex, so
 * dn has to be known first.
 */
#pragma warning disable 109
using Calranex.Aci;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    ///<summary>
    /// The ingress unknown traffic statistics, quarterly interval
    ///</summary>
    public class EqptIngrUnkPkts1qtr: ManagedObject {
        /// <summary>
        /// The new modifier hides any same-named static in the base class; warning 109, disabled
        /// above, is the one raised when nothing is hidden. Code must name this type to get this
        /// list, which matches the privilege array passed to Meta.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{ "admin" };

        /// <summary>
        /// This property represents Cnt
        /// NA
        /// <para>Type: ushort   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents Dn
        /// A tree-like structure, called the Management Information Tree (MIT), is used to store all of the Managed Objects (MO).
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents LastCollOffset
        /// Sample collection offset
        /// <para>Type: uint   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents ModTs
        /// This posting's modification time
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// Allowed constant values: defaultValue, never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents RepIntvEnd
        /// End time of the latest complete reporting interval
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents RepIntvStart
        /// Start time of the latest complete reporting interval
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents Rn
        /// Each object under an MO is called as a child MO. Each such child object is unique and is given a relative name (RN), which is used to disambiguate the child from other siblings.
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents Status
        /// Status indicates the edits to perform. They can be created, deleted or modified. Status must be provided explicitly with each REST command.
        /// <para>Type: string   /   Access: ReadWrite</para>
        /// <para>Regex: created,modified,deleted</para>
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedAvg
        /// Average Value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedBase
        /// Base value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedCum
        /// Cumulative value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedLast
        /// Last sampled value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedMax
        /// Maximum value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedMin
        /// Minimum value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedPer
        /// Periodic value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedRate
        /// Rate value
        /// <para>Type: double   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedSpct
        /// Suspect count
        /// <para>Type: ushort   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedThr
        /// Thresholded flags
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// <para>Regex: defaultValue,unspecified,cumulativeWarn,periodicCrit,maxLow,avgMajor,rateHigh,cumulativeRecovering,periodicWarn,minCrit,avgLow,trendMajor,periodicRecovering,minWarn,lastReadingMinor,maxCrit,trendLow,rateMajor,lastReadingRecovering,cumulativeMinor,minRecovering,maxWarn,avgCrit,rateLow,cumulativeHigh,periodicMinor,maxRecovering,avgWarn,trendCrit,lastReadingHigh,periodicHigh,lastReadingMajor,minMinor,avgRecovering,trendWarn,rateCrit,cumulativeMajor,minHigh,maxMinor,trendRecovering,rateWarn,lastReadingLow,cumulativeLow,periodicMajor,maxHigh,avgMinor,rateRecovering,lastReadingCrit,periodicLow,minMajor,avgHigh,trendMinor,cumulativeCrit,minLow,maxMajor,trendHigh,lastReadingWarn,rateMinor</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedTr
        /// Trend value
        /// <para>Type: long   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnclassifiedTrBase
        /// Base trend value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastAvg
        /// Average Value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastBase
        /// Base value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastCum
        /// Cumulative value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastLast
        /// Last sampled value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastMax
        /// Maximum value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastMin
        /// Minimum value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastPer
        /// Periodic value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastRate
        /// Rate value
        /// <para>Type: double   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastSpct
        /// Suspect count
        /// <para>Type: ushort   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastThr
        /// Thresholded flags
        /// <para>Type: string   /   Access: ReadOnly</para>
        /// <para>Regex: defaultValue,unspecified,cumulativeWarn,periodicCrit,maxLow,avgMajor,rateHigh,cumulativeRecovering,periodicWarn,minCrit,avgLow,trendMajor,periodicRecovering,minWarn,lastReadingMinor,maxCrit,trendLow,rateMajor,lastReadingRecovering,cumulativeMinor,minRecovering,maxWarn,avgCrit,rateLow,cumulativeHigh,periodicMinor,maxRecovering,avgWarn,trendCrit,lastReadingHigh,periodicHigh,lastReadingMajor,minMinor,avgRecovering,trendWarn,rateCrit,cumulativeMajor,minHigh,maxMinor,trendRecovering,rateWarn,lastReadingLow,cumulativeLow,periodicMajor,maxHigh,avgMinor,rateRecovering,lastReadingCrit,periodicLow,minMajor,avgHigh,trendMinor,cumulativeCrit,minLow,maxMajor,trendHigh,lastReadingWarn,rateMinor</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastTr
        /// Trend value
        /// <para>Type: long   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// This property represents UnicastTrBase
        /// Base trend value
        /// <para>Type: ulong   /   Access: ReadOnly</para>
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Bundles three names, the output-only access type and every property meta above, in
        /// declaration order. The second name is the element tag WriteXml uses by default. A new
        /// attribute needs a meta here, a field, a getter, a WriteXml branch and a LoadFromXml
        /// case, or the lists fall out of step.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1qtr", "eqptIngrUnkPkts1qtr", "CDeqptIngrUnkPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{EqptIngrUnkPkts1qtr.CntMeta, EqptIngrUnkPkts1qtr.DnMeta, EqptIngrUnkPkts1qtr.LastCollOffsetMeta, EqptIngrUnkPkts1qtr.ModTsMeta, EqptIngrUnkPkts1qtr.RepIntvEndMeta, EqptIngrUnkPkts1qtr.RepIntvStartMeta, EqptIngrUnkPkts1qtr.RnMeta, EqptIngrUnkPkts1qtr.StatusMeta, EqptIngrUnkPkts1qtr.UnclassifiedAvgMeta, EqptIngrUnkPkts1qtr.UnclassifiedBaseMeta, EqptIngrUnkPkts1qtr.UnclassifiedCumMeta, EqptIngrUnkPkts1qtr.UnclassifiedLastMeta, EqptIngrUnkPkts1qtr.UnclassifiedMaxMeta, EqptIngrUnkPkts1qtr.UnclassifiedMinMeta, EqptIngrUnkPkts1qtr.UnclassifiedPerMeta, EqptIngrUnkPkts1qtr.UnclassifiedRateMeta, EqptIngrUnkPkts1qtr.UnclassifiedSpctMeta, EqptIngrUnkPkts1qtr.UnclassifiedThrMeta, EqptIngrUnkPkts1qtr.UnclassifiedTrMeta, EqptIngrUnkPkts1qtr.UnclassifiedTrBaseMeta, EqptIngrUnkPkts1qtr.UnicastAvgMeta, EqptIngrUnkPkts1qtr.UnicastBaseMeta, EqptIngrUnkPkts1qtr.UnicastCumMeta, EqptIngrUnkPkts1qtr.UnicastLastMeta, EqptIngrUnkPkts1qtr.UnicastMaxMeta, EqptIngrUnkPkts1qtr.UnicastMinMeta, EqptIngrUnkPkts1qtr.UnicastPerMeta, EqptIngrUnkPkts1qtr.UnicastRateMeta, EqptIngrUnkPkts1qtr.UnicastSpctMeta, EqptIngrUnkPkts1qtr.UnicastThrMeta, EqptIngrUnkPkts1qtr.UnicastTrMeta, EqptIngrUnkPkts1qtr.UnicastTrBaseMeta});

        /// <summary>
        /// Read from and written to XML like the other attributes, but childAction has no
        /// AciPropertyMeta and does not appear in Meta's list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml accepts 0 to 65535; a larger value such as 70000 makes
        /// XmlConvert.ToUInt16 throw, and the raw text lands in xtraProperty under "Cnt" while this
        /// field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A uint parsed with ToUInt32, so text outside 0 to 4294967295, or with a minus sign other
        /// than "-0", goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three time values stay as strings exactly as read; nothing in this class parses them
        /// or checks them against the pattern in their metas.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Paired with repIntvStart; the class does not check that end follows start or that either
        /// is present.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Each unclassified statistic has a unicast twin of the same type further down, and both
        /// groups go through the same XmlConvert calls in LoadFromXml and WriteXml.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedBase;
        private ulong unclassifiedCum;
        private ulong unclassifiedLast;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        /// <summary>
        /// Suspect counts are ushort like cnt, with the same 0 to 65535 bound on load.
        /// </summary>
        private ushort unclassifiedSpct;
        /// <summary>
        /// Holds the threshold flags as one raw string. LoadFromXml does not split it or match it
        /// against the meta pattern.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// The one signed integer in each group, parsed with ToInt64. A value such as "-5" loads
        /// here, while the same text in a ulong field throws and goes to xtraProperty.
        /// </summary>
        private long unclassifiedTr;
        /// <summary>
        /// A ulong, so unlike the trend value beside it, this base cannot hold a negative number.
        /// </summary>
        private ulong unclassifiedTrBase;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        /// <summary>
        /// Same double handling as unclassifiedRate, including the NaN and infinity forms.
        /// </summary>
        private double unicastRate;
        private ushort unicastSpct;
        /// <summary>
        /// Raw flag string, stored and written back unchanged like unclassifiedThr.
        /// </summary>
        private string unicastThr;
        /// <summary>
        /// Signed like unclassifiedTr; negative text loads without error.
        /// </summary>
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// Four low bits set, value 15. MarkDirty copies it into the base class's dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) and attaches to no parent;
        /// LoadFromXml is what fills it.
        /// </summary>
        public EqptIngrUnkPkts1qtr() {
        }

        ///<summary>
        /// The constructor of the class. Used when a new object will be created and added to the MIT.
        ///<param name="pMo">The parent object. Note that the class will be added as a child of the parent.</param>
        ///</summary>
        
        public EqptIngrUnkPkts1qtr(ManagedObject pMo) {
            // Sets the parent link first, so the object already points to pMo when
            // pMo.AddManagedObject receives it. pMo must not be null, because AddManagedObject is
            // called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the inherited dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any
        /// other bits set earlier are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only within the assembly and to subclasses; holds whatever LoadFromXml read, or
        /// null if no childAction attribute came in.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// Like every getter below, it is read-only, so the value changes only through LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }

        /// <summary>
        /// Returns the offset exactly as parsed; the class does no arithmetic on it.
        /// </summary>
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Returns the raw time text, or null if none was loaded; callers must parse it themselves.
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        /// <summary>
        /// The end of the interval, kept as the string that arrived in repIntvEnd.
        /// </summary>
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        /// <summary>
        /// The start of the interval, kept as the string that arrived in repIntvStart.
        /// </summary>
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Returns 0 until an unclassifiedAvg attribute loads, and a missing attribute can't be
        /// told apart from a loaded 0.
        /// </summary>
        public ulong UnclassifiedAvg {
            get { return this.unclassifiedAvg; }
        }

        public ulong UnclassifiedBase {
            get { return this.unclassifiedBase; }
        }

        public ulong UnclassifiedCum {
            get { return this.unclassifiedCum; }
        }

        public ulong UnclassifiedLast {
            get { return this.unclassifiedLast; }
        }

        public ulong UnclassifiedMax {
            get { return this.unclassifiedMax; }
        }

        public ulong UnclassifiedMin {
            get { return this.unclassifiedMin; }
        }

        public ulong UnclassifiedPer {
            get { return this.unclassifiedPer; }
        }

        /// <summary>
        /// A double; it may hold NaN or an infinity if the XML carried "NaN", "INF" or "-INF".
        /// </summary>
        public double UnclassifiedRate {
            get { return this.unclassifiedRate; }
        }

        /// <summary>
        /// Bounded to 0 to 65535 by its ushort type.
        /// </summary>
        public ushort UnclassifiedSpct {
            get { return this.unclassifiedSpct; }
        }

        /// <summary>
        /// Null when the attribute was absent; otherwise the comma-separated flag text as received.
        /// </summary>
        public string UnclassifiedThr {
            get { return this.unclassifiedThr; }
        }

        /// <summary>
        /// Signed, unlike UnclassifiedTrBase, so a trend read as "-5" comes back as -5.
        /// </summary>
        public long UnclassifiedTr {
            get { return this.unclassifiedTr; }
        }

        public ulong UnclassifiedTrBase {
            get { return this.unclassifiedTrBase; }
        }

        /// <summary>
        /// The unicast getters mirror the unclassified ones member for member, with the same types
        /// and defaults.
        /// </summary>
        public ulong UnicastAvg {
            get { return this.unicastAvg; }
        }

        public ulong UnicastBase {
            get { return this.unicastBase; }
        }

        public ulong UnicastCum {
            get { return this.unicastCum; }
        }

        public ulong UnicastLast {
            get { return this.unicastLast; }
        }

        public ulong UnicastMax {
            get { return this.unicastMax; }
        }

        public ulong UnicastMin {
            get { return this.unicastMin; }
        }

        public ulong UnicastPer {
            get { return this.unicastPer; }
        }

        /// <summary>
        /// Same double semantics as UnclassifiedRate.
        /// </summary>
        public double UnicastRate {
            get { return this.unicastRate; }
        }

        public ushort UnicastSpct {
            get { return this.unicastSpct; }
        }

        /// <summary>
        /// Raw flag text or null, as for UnclassifiedThr.
        /// </summary>
        public string UnicastThr {
            get { return this.unicastThr; }
        }

        /// <summary>
        /// Signed trend value, as for UnclassifiedTr.
        /// </summary>
        public long UnicastTr {
            get { return this.unicastTr; }
        }

        public ulong UnicastTrBase {
            get { return this.unicastTrBase; }
        }

        /// <summary>
        /// Adds to the inherited child collection with a cast to AciBase. Unlike the pMo
        /// constructor, it does not call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the class's own tag, the same as Meta's second name, and defers to the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrUnkPkts1qtr", option);
        }

        /// <summary>
        /// With Dirty, an object that isn't dirty writes nothing. A dirty one passes, but every
        /// attribute below is guarded by All, so only the bare element and whatever childWriteXml
        /// writes come out.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Opens the element under localName, so a caller can nest the object under a different
            // tag; WriteEndElement closes it after the children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Each attribute is written only for All and in Meta's order, with childAction
                // first.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers go through XmlConvert, which uses invariant formats, so cnt 7 becomes
                // "7" whatever the thread culture.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are not declared in this class; they come from the base class.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // The uint offset is written in plain decimal, the same form ToUInt32 reads back.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // Time strings are written as stored, without reformatting.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is rebuilt from dn. The pattern deletes the
                // longest leading run that ends in a slash outside square brackets. For dn
                // "a/b-[x/y]/c" it writes "c"; for "a/b-[x/y]" it writes "b-[x/y]", because the
                // slash inside the brackets leaves group d open. With no such slash, dn is written
                // whole. The stored rn field is left unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // Written from the inherited status field as is.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                // ulong values are written in full decimal, so a value above long.MaxValue still
                // comes out unsigned.
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
            }
            if (option == WriteXmlOption.All) {
                // The flag string goes out exactly as it was loaded.
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if (option == WriteXmlOption.All) {
                // A negative trend is written with a leading minus sign.
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All) {
                // Same double formatting as unclassifiedRate.
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
            // Runs after all attributes, because XmlWriter accepts attributes only before element
            // content; the same option is passed down to the children.
            childWriteXml(w, option);
            // Closes the element opened above, after any children.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the reader's current element: first every attribute, then, unless
        /// the element is empty, each child element up to the matching end tag. On return, the
        /// reader is on that end tag or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Keeps the handle on this object; the same handle is passed to each child below.
            SetHandle(Acihandle);
            // Walks the attributes in document order; the reader stays on the last attribute when
            // the loop ends.
            while (r.MoveToNextAttribute()) {
                // Exceptions are caught per attribute, so one value that fails to convert doesn't
                // stop the rest from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "cnt":
                            // Text "12" gives 12. "-1" or "70000" throws OverflowException, and
                            // "abc" throws FormatException; both go to the catch.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "dn":
                            // Must come before rn in the element, because the rn case reads dn as
                            // it stands at that moment.
                            this.dn = r.Value;
                            continue;
                        case "lastCollOffset":
                            // ToUInt32 rejects text beyond 4294967295 and routes it to the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            continue;
                        case "modTs":
                            // Time text is kept as is; no format check happens here.
                            this.modTs = r.Value;
                            continue;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            continue;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            continue;
                        case "rn":
                            // Uses whatever dn holds now, so a dn attribute later in the element
                            // is not consulted, and an empty rn read before dn stays empty. With
                            // dn already "a/b/c", an empty rn becomes "c".
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            continue;
                        case "status":
                            // The status text is stored without checking it against the created,
                            // modified or deleted pattern.
                            this.status = r.Value;
                            continue;
                        case "unclassifiedAvg":
                            // ToUInt64 rejects negative text such as "-3", which then lands in
                            // xtraProperty as "UnclassifiedAvg".
                            this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedBase":
                            this.unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedCum":
                            this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedLast":
                            this.unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedMax":
                            this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedMin":
                            this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedPer":
                            this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unclassifiedRate":
                            // Accepts "INF", "-INF" and "NaN" in addition to ordinary numbers.
                            this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "unclassifiedSpct":
                            this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "unclassifiedThr":
                            // The flag list is stored as one string.
                            this.unclassifiedThr = r.Value;
                            continue;
                        case "unclassifiedTr":
                            // ToInt64 accepts a leading minus, so trend values may be negative.
                            this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        case "unclassifiedTrBase":
                            this.unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            continue;
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            continue;
                        case "unicastSpct":
                            // Same ushort bound as unclassifiedSpct; "70000" goes to the catch.
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            continue;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            continue;
                        case "unicastTr":
                            // Signed parse, as for unclassifiedTr.
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            continue;
                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            continue;
                        default:
                            // Unknown names are kept with the first letter raised, so "fooBar" is
                            // stored as "FooBar". Add throws when that key already exists, for
                            // example when both "fooBar" and "FooBar" appear, or after a failed
                            // "cnt" already stored "Cnt"; the catch then overwrites the entry.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                } catch (Exception ex) {
                    // Both failure paths end here: a known attribute whose text would not convert,
                    // or a duplicate key from Add. The indexer sets or replaces the entry, so the
                    // last raw text for that name wins, and the typed field keeps its earlier
                    // value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmpty) {
                return;
            }
            // After the attributes, Read moves to the element's first content node; the loop ends
            // at this element's end tag.
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own subtree, including its end tag, so the
                // first end tag met here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The tag name picks the type to create. The object joins the children before it
                // loads, and loading recurses with the same handle, so nesting of any depth is
                // read in one pass.
                AciBase acObj = ClassFactory.CreateObject(r.Name);
                child.Add(acObj);
                acObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Used to create PKey
        /// <para>NamingProperties:
        /// None
        /// </para></summary>
        /// <returns></returns>
        
        public string MakePDn() {
// string.Format with no arguments returns the format text unchanged, so this always returns
// "None"; nothing here is built from the object's fields.
return string.Format("None");
        }
    }
}
