/*
 * Represents one managed object whose read-only counters arrive as XML attributes and can be
 * written back out as XML. Static AciPropertyMeta fields describe each attribute's XML name, CLR
 * type, access mode and, for text values, an allowed pattern, and Meta gathers them under the
 * element name l2IngrPkts1h. LoadFromXml is the only code here that assigns the private fields: it
 * parses each attribute with the XmlConvert method matching the field's type, parks unknown or
 * unparsable attributes in xtraProperty, then builds child objects through ClassFactory. WriteXml
 * reverses this, emitting attributes only under the All option and then handing children to
 * childWriteXml. The public properties expose the parsed values through getters only.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// The drop, flood, multicast and unicast families share the same twelve suffixes with the same
    /// types. Adding or retyping a member means changing six places together for every family it
    /// affects: the meta, the field, the property, the WriteXml block, the LoadFromXml case and the
    /// propertyIndex entry.
    /// </summary>
    public class L2IngrPkts1h : ManagedObject {
        ///<summary>
        ///Access privilege required by this class
        ///</summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each meta takes the Pascal-case property name, then the camel-case XML attribute name
        /// used by WriteXml and LoadFromXml, then the CLR type. Cnt is UInt16 here and is parsed
        /// with XmlConvert.ToUInt16, so an attribute above 65535 throws inside LoadFromXml and ends
        /// up as raw text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas that fill the two slots after the access type, with 0 and
        /// 256. Every other meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0u, (uint) 256u, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The drop family runs from here through DropTrBaseMeta. Most members are UInt64; Rate is
        /// Double, Spct is UInt16, Tr is Int64, and Thr is a string checked against a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Rate is the only floating-point member of each family. XmlConvert on load and write uses
        /// the culture-invariant XML form, so 0.5 stays 0.5 whatever the process culture is, and
        /// special values travel as INF, -INF or NaN.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Spct members share Cnt's UInt16 type and therefore its 0 to 65535 load range.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names: up to 57 names, each
        /// followed by a comma, then at most one more name. Both parts may repeat zero times, so
        /// the empty string also matches. A list ending in a comma, such as maxLow, is covered by
        /// the first part alone.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Tr is the only signed integer in each family and is parsed with XmlConvert.ToInt64, so a
        /// value such as -12 loads normally. Its paired TrBase stays UInt64 and rejects a minus
        /// sign.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The flood family starts here, with the same twelve suffixes and types as the drop
        /// family.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The same threshold-list pattern as DropThrMeta, repeated character for character, so a
        /// change to the allowed names has to be made in all four Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// LastCollOffset is the only UInt32 member and is parsed with XmlConvert.ToUInt32. Values
        /// from 0 to 4294967295 load; anything larger falls to the catch in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern describes text of the form YYYY-MM-DDThh:mm:ss, with optional three-digit
        /// fractional seconds and an optional offset that may only begin with a plus sign. ModTs is
        /// the only meta that lists extra named values, defaultValue and never, in the array after
        /// the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});

        /// <summary>
        /// The multicast family starts here and follows the drop family's layout and types exactly.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no extra named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// An empty Rn can be filled from Dn; the regular expression that does this is in both
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0u, (uint) 256u, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite meta in this class; every other meta is ReadOnly. Its
        /// pattern takes up to three of created, modified and deleted, comma separated, so
        /// created,modified matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The unicast family starts here, the last of the four, with the same twelve suffixes and
        /// types.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class to the element name l2IngrPkts1h, which the one-argument WriteXml also
        /// uses. It lists all 56 property metas in alphabetical order of their XML names, the same
        /// order WriteXml follows. OutputOnly matches the getter-only properties below. childAction
        /// is read and written by the XML methods but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts1h", "l2IngrPkts1h", "CDl2IngrPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta });

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back by WriteXml
        /// under All. It stays null on an object that was never loaded.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Visible to derived classes and to code in the same assembly, and has no setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

        }

        /// <summary>
        /// Starts at 0 until LoadFromXml assigns it. A failed parse leaves the earlier value in
        /// place, and the same holds for every numeric field below.
        /// </summary>
        private ushort cnt;

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }

        }

        /// <summary>
        /// Each drop field backs one getter and is written only by its matching case in
        /// LoadFromXml, so the getters show whatever the last successful load put there.
        /// </summary>
        private ulong dropAvg;

        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }

        }

        private ulong dropBase;

        public ulong DropBase
        {
            get
            {
                return this.dropBase;
            }

        }

        private ulong dropCum;

        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }

        }

        private ulong dropLast;

        public ulong DropLast
        {
            get
            {
                return this.dropLast;
            }

        }

        private ulong dropMax;

        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }

        }

        private ulong dropMin;

        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }

        }

        private ulong dropPer;

        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }

        }

        private double dropRate;

        public double DropRate
        {
            get
            {
                return this.dropRate;
            }

        }

        private ushort dropSpct;

        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }

        }

        /// <summary>
        /// Unlike the numeric fields, a Thr string is stored exactly as received, without any check
        /// against the meta's pattern, and stays null if the attribute is absent.
        /// </summary>
        private string dropThr;

        public string DropThr
        {
            get
            {
                return this.dropThr;
            }

        }

        /// <summary>
        /// Signed, so it can carry a negative value from the XML, unlike its unsigned neighbours.
        /// </summary>
        private long dropTr;

        public long DropTr
        {
            get
            {
                return this.dropTr;
            }

        }

        private ulong dropTrBase;

        public ulong DropTrBase
        {
            get
            {
                return this.dropTrBase;
            }

        }

        /// <summary>
        /// Flood fields follow the same defaults and load rules as the drop fields.
        /// </summary>
        private ulong floodAvg;

        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }

        }

        private ulong floodBase;

        public ulong FloodBase
        {
            get
            {
                return this.floodBase;
            }

        }

        private ulong floodCum;

        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }

        }

        private ulong floodLast;

        public ulong FloodLast
        {
            get
            {
                return this.floodLast;
            }

        }

        private ulong floodMax;

        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }

        }

        private ulong floodMin;

        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }

        }

        private ulong floodPer;

        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }

        }

        private double floodRate;

        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }

        }

        private ushort floodSpct;

        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }

        }

        private string floodThr;

        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }

        }

        private long floodTr;

        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }

        }

        private ulong floodTrBase;

        public ulong FloodTrBase
        {
            get
            {
                return this.floodTrBase;
            }

        }

        /// <summary>
        /// Unsigned 32-bit, so it is the one counter-style field with a narrower range than the
        /// UInt64 family members.
        /// </summary>
        private uint lastCollOffset;

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }

        }

        /// <summary>
        /// Kept as the raw attribute text; no date parsing happens in this class, so comparing two
        /// values compares strings.
        /// </summary>
        private string modTs;

        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }

        /// <summary>
        /// Multicast fields follow the same defaults and load rules as the drop fields.
        /// </summary>
        private ulong multicastAvg;

        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }

        }

        private ulong multicastBase;

        public ulong MulticastBase
        {
            get
            {
                return this.multicastBase;
            }

        }

        private ulong multicastCum;

        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }

        }

        private ulong multicastLast;

        public ulong MulticastLast
        {
            get
            {
                return this.multicastLast;
            }

        }

        private ulong multicastMax;

        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }

        }

        private ulong multicastMin;

        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }

        }

        private ulong multicastPer;

        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }

        }

        private double multicastRate;

        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }

        }

        private ushort multicastSpct;

        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }

        }

        private string multicastThr;

        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }

        }

        private long multicastTr;

        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }

        }

        private ulong multicastTrBase;

        public ulong MulticastTrBase
        {
            get
            {
                return this.multicastTrBase;
            }

        }

        /// <summary>
        /// Raw text, like modTs and repIntvStart. LoadFromXml does not apply the pattern in its
        /// meta.
        /// </summary>
        private string repIntvEnd;

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }

        }

        private string repIntvStart;

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }

        }

        /// <summary>
        /// Unicast fields follow the same defaults and load rules as the drop fields.
        /// </summary>
        private ulong unicastAvg;

        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }

        }

        private ulong unicastBase;

        public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }

        }

        private ulong unicastCum;

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }

        }

        private ulong unicastLast;

        public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }

        }

        private ulong unicastMax;

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }

        }

        private ulong unicastMin;

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }

        }

        private ulong unicastPer;

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }

        }

        private double unicastRate;

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }

        }

        private ushort unicastSpct;

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }

        }

        private string unicastThr;

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }

        }

        private long unicastTr;

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }

        }

        private ulong unicastTrBase;

        public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }

        }


        #region ManagedObject Members

        /// <summary>
        /// Assigns the whole FLD_MASK0 value instead of OR-ing in bits, so any bits of dirtyMask0
        /// outside that mask are cleared by the call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only the lowest four bits are set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000FU;

        /// <summary>
        /// Maps 57 camel-case names to the distinct integers 0 to 56. The order is admin, then dn,
        /// lastCollOffset, modTs, repIntvEnd, repIntvStart, rn and status, then cnt and the four
        /// families alphabetically. These positions do not follow Meta's list: cnt is 8 here but
        /// first in Meta.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string,int>() {
            {"admin", 0},
            {"dn", 1},
            {"lastCollOffset", 2},
            {"modTs", 3},
            {"repIntvEnd", 4},
            {"repIntvStart", 5},
            {"rn", 6},
            {"status", 7},
            {"cnt", 8},
            {"dropAvg", 9},
            {"dropBase", 10},
            {"dropCum", 11},
            {"dropLast", 12},
            {"dropMax", 13},
            {"dropMin", 14},
            {"dropPer", 15},
            {"dropRate", 16},
            {"dropSpct", 17},
            {"dropThr", 18},
            {"dropTr", 19},
            {"dropTrBase", 20},
            {"floodAvg", 21},
            {"floodBase", 22},
            {"floodCum", 23},
            {"floodLast", 24},
            {"floodMax", 25},
            {"floodMin", 26},
            {"floodPer", 27},
            {"floodRate", 28},
            {"floodSpct", 29},
            {"floodThr", 30},
            {"floodTr", 31},
            {"floodTrBase", 32},
            {"multicastAvg", 33},
            {"multicastBase", 34},
            {"multicastCum", 35},
            {"multicastLast", 36},
            {"multicastMax", 37},
            {"multicastMin", 38},
            {"multicastPer", 39},
            {"multicastRate", 40},
            {"multicastSpct", 41},
            {"multicastThr", 42},
            {"multicastTr", 43},
            {"multicastTrBase", 44},
            {"unicastAvg", 45},
            {"unicastBase", 46},
            {"unicastCum", 47},
            {"unicastLast", 48},
            {"unicastMax", 49},
            {"unicastMin", 50},
            {"unicastPer", 51},
            {"unicastRate", 52},
            {"unicastSpct", 53},
            {"unicastThr", 54},
            {"unicastTr", 55},
            {"unicastTrBase", 56},
        };

        /*
         * Dummy constructor
         */
        public L2IngrPkts1h() {
        }

        /*
         * 'AbstractManagedObject' superclass constructor
         */
        public L2IngrPkts1h(ManagedObject pMo) {
            // The parent is recorded before this object joins the parent's collection. The
            // parameterless constructor does neither step.
            SetParentManagedObject(pMo);
            // This call dereferences pMo, so passing null throws NullReferenceException here.
            pMo.AddManagedObject(this);
        }

        #endregion ManagedObject Members

        #region Child container Members

        // External code (e.g. ManagedObject.LoadFromXml()) - call this method to maintain a container of 'child' classes
        public void AddChild(ManagedObject mo) {
            // This method does no duplicate or null check of its own, so whatever rules apply are
            // those of the child collection. LoadFromXml adds children through the same collection
            // directly.
            child.Add(mo);
        }

        #endregion Child container Members

        #region Serialize/Deserialize Members

        /// <summary>
        /// Uses the element name registered in Meta. Callers that nest this object under another
        /// tag use the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPkts1h", option);
        }

        /*
         * Serialize content in XML format
         */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object that IsDirty() reports clean produces no element at all, not
            // even an empty one. Its children are skipped too, because childWriteXml is never
            // reached.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            // The element is opened before any attribute. Every attribute call must come before
            // childWriteXml, because XmlWriter rejects attributes once child content has been
            // written.
            w.WriteStartElement(localName);

            // Each attribute is guarded by option == All. A Dirty write of a dirty object
            // therefore emits the element without any of these attributes and still writes its
            // children, and any other option value behaves the same way.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString formats integers culture-invariantly: cnt 1500 becomes 1500
                // with no grouping separator, which XmlConvert.ToUInt16 in LoadFromXml parses
                // back.
                w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
            }

            if (option == WriteXmlOption.All) {
                // dn is written before rn. When this output is loaded again, dn is already set by
                // the time the rn case may need it for its fallback.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((dropAvg)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString((dropBase)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((dropCum)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString((dropLast)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((dropMax)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((dropMin)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((dropPer)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((dropRate)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((dropSpct)));
            }

            if (option == WriteXmlOption.All) {
                // String fields go out without the XmlConvert step used for numbers. The writer
                // escapes characters that XML reserves, such as an ampersand, so they come back
                // unchanged when read.
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (option == WriteXmlOption.All) {
                // A negative dropTr, for example -3, is written with its minus sign and reloads
                // through XmlConvert.ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString((dropTr)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString((dropTrBase)));
            }

            if (option == WriteXmlOption.All) {
                // The flood attributes mirror the drop block above, attribute for attribute and
                // with the same conversions.
                w.WriteAttributeString("floodAvg", XmlConvert.ToString((floodAvg)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString((floodBase)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString((floodCum)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString((floodLast)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString((floodMax)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString((floodMin)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString((floodPer)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString((floodRate)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((floodSpct)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString((floodTr)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString((floodTrBase)));
            }

            if (option == WriteXmlOption.All) {
                // Written as an unsigned 32-bit number; a reload reads it back with
                // XmlConvert.ToUInt32.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                // The multicast attributes mirror the drop block, with the same conversions.
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString((multicastAvg)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString((multicastBase)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString((multicastCum)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString((multicastLast)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString((multicastMax)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString((multicastMin)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString((multicastPer)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString((multicastRate)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((multicastSpct)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString((multicastTr)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((multicastTrBase)));
            }

            if (option == WriteXmlOption.All) {
                // Timestamps are written as the raw text loaded earlier. A value that never
                // matched the ModTs-style pattern is passed through as it is.
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            // The derived value is used only for this output; the rn field itself is left
            // unchanged, so every write derives it again. Slashes inside square brackets do not
            // count: for p/q/[a/b] the balancing groups reject the slash inside the brackets, so
            // the written rn is [a/b].
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern removes
                // everything up to and including the last slash, so "a/b/c" becomes "c". A dn
                // without a slash is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                // status is written like the other strings, with no check against the StatusMeta
                // pattern.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                // The unicast attributes mirror the drop block, with the same conversions.
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString((unicastAvg)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString((unicastBase)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString((unicastCum)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString((unicastLast)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString((unicastMax)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString((unicastMin)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString((unicastPer)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString((unicastRate)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((unicastSpct)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString((unicastTr)));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((unicastTrBase)));
            }

            // Children are written after all attributes and before the end element, and they
            // receive the same option, so a Dirty write still reaches into the children.
            childWriteXml(w, option);
            // Closes the element that was opened with localName, pairing with WriteStartElement
            // above.
            w.WriteEndElement();
        }

        /*
         * Deserialize content in XML format
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node. Reading it later would let an empty element
            // enter the child loop and consume the parent's following nodes.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is processed, and the same handle is passed
            // to every child's LoadFromXml below.
            SetHandle(Acihandle);

            // Visits each attribute once in document order. When none remain it returns false,
            // leaving the reader on the last attribute, or on the element itself if there were no
            // attributes.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name) {

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // 70000 exceeds UInt16, so ToUInt16 throws OverflowException; text
                            // such as abc throws FormatException. Either way cnt keeps its earlier
                            // value and the catch records the raw text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // Stored as is. It must arrive before an empty rn attribute for rn's
                            // fallback to use it.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropRate":
                            // Accepts INF, -INF and NaN as well as ordinary decimals, matching
                            // what WriteXml produces for this field.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "dropSpct":
                            // Same UInt16 range as cnt: 0 to 65535.
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dropThr":
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            // The only drop member parsed as signed, so -5 is accepted here, while
                            // the same text for dropTrBase would throw and go to the catch.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodAvg":
                            // The flood cases repeat the drop conversions member for member.
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodBase":
                            this.floodBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodLast":
                            this.floodLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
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
                            // Values above 4294967295 overflow UInt32 and are routed to the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            // Stored without checking the timestamp pattern in ModTsMeta.
                            this.modTs = r.Value;
                            break;

                        case "multicastAvg":
                            // The multicast cases repeat the drop conversions member for member.
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastBase":
                            this.multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastLast":
                            this.multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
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
                            // The fallback depends on attribute order. If rn is empty and dn was
                            // read earlier as a/b/c, rn becomes c. If rn comes first, dn is still
                            // unset, or holds a value from an earlier load, and that state decides
                            // the result.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn))? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            // Status is the one writable property, yet it is stored here as
                            // received, like the others.
                            this.status = r.Value;
                            break;

                        case "unicastAvg":
                            // The unicast cases repeat the drop conversions member for member.
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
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

                        default:
                            // Unknown attributes go into xtraProperty under the key
                            // Utils.FirstCharUpper returns for their name. This branch uses Add;
                            // if Add throws for a key that is already present, the catch below
                            // stores the value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a typed case fails to parse or when Add in the default branch
                    // throws. The indexer overwrites any earlier entry under that key, so the last
                    // raw value wins, and the typed field keeps whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element such as <l2IngrPkts1h .../> has no content and no end tag, so loading
            // stops here. Reading further would consume nodes that belong to the parent.
            if (isEmpty) {
                return;
            }

            // Each Read advances one node. The loop ends at this element's end tag, or when the
            // stream runs out.
            while (r.Read()) {
                // Nested elements are consumed by their own LoadFromXml call. Provided each child
                // stops on its own end tag, as this method does, the EndElement seen at this level
                // closes this object.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class. The new object joins child before it loads, so
                // it stays in the collection even if its LoadFromXml throws partway, since nothing
                // here catches that exception.
                AciBase b = ClassFactory.CreateObject(r.Name);
                child.Add(b);
                // Loads recursively with the same handle. When it returns, the reader is on the
                // child's last node, so the next Read moves to a sibling or to this element's end
                // tag.
                b.LoadFromXml(r, Acihandle);
            }
        }
        #endregion Serialize/Deserialize Members

        #region Meta Information Members
        /// <summary>
        /// Always returns the text None. string.Format with no arguments returns the format string
        /// unchanged because it contains no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion // Meta Information Members
    }
}
