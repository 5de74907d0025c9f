/*
 * Holds one record of counters in four families named drop, flood, multicast and unicast, plus a
 * few timestamps, keyed by nodeId, and moves it between XML attributes and typed private fields.
 * LoadFromXml fills the fields from the attributes of one element and parks unknown or unparsable
 * attributes in xtraProperty. It then creates a child object through ClassFactory for each nested
 * element and loads it recursively. WriteXml emits the same attribute names back and then the
 * children. The static AciPropertyMeta fields describe each property and are gathered into Meta,
 * whose rn template matches what MakeRn builds from nodeId; dn, rn, status, child and the dirty
 * mask are inherited state that both directions read or write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Every counter is exposed through a getter only, and the private fields are assigned only
    /// inside LoadFromXml, so outside code sees exactly what the last load parsed; dn, rn and
    /// status live in inherited fields rather than here.
    /// </summary>
    public class L2IngrPktsPart1h : ManagedObject 
    {
        /// <summary>
        /// Creates an unattached object whose fields hold their type defaults (0, 0.0, or null for
        /// strings) until LoadFromXml runs.
        /// </summary>
        public L2IngrPktsPart1h()
        {

        }

        /// <summary>
        /// Links the object to pMo in both directions: the parent reference is set first, so by the
        /// time AddManagedObject runs, this object already points back at pMo. pMo must not be
        /// null, since AddManagedObject is called on it.
        /// </summary>
        public L2IngrPktsPart1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Lists the single privilege "admin", which Meta also receives as its own array literal;
        /// the two arrays are separate objects, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] 
        {
           "admin"
        };

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing it in, so any bit above the low four
        /// that was set before is cleared by this call.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each descriptor pairs the C# property name with the XML attribute name and a CLR type;
        /// for every descriptor here that type matches both the private field and the XmlConvert
        /// call used in LoadFromXml and WriteXml, so changing one of the three means changing all
        /// of them.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots that are null
        /// everywhere else, and both describe values held in inherited fields rather than in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The drop family has twelve descriptors: eight UInt64, Rate as Double, Spct as UInt16,
        /// Thr as string and Tr as Int64. The flood, multicast and unicast families repeat the same
        /// suffixes with the same types in the same order.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rate is the family's only floating-point value, so its XML text may carry a fraction, an
        /// exponent, or the XmlConvert forms INF, -INF and NaN.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Thr pattern accepts a comma-separated list of keywords from one fixed set: up to 57
        /// keywords each followed by a comma, then at most one more keyword without a comma. For
        /// example, "maxCrit,avgLow" matches as "maxCrit," plus "avgLow". The same literal is
        /// repeated for FloodThr, MulticastThr and UnicastThr, so a change to the keyword set has
        /// to be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr is the only Int64 in the family and so the only counter here that can hold a negative
        /// value; its XML text may carry a leading minus sign.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Flood family, with the same twelve suffixes and types as the drop family.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same keyword pattern as DropThrMeta, character for character.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// LastCollOffset stands outside the four families and is the only UInt32 property besides
        /// NodeId.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs is the only descriptor that passes a non-empty array, {"defaultValue", "never"},
        /// next to its pattern. The pattern describes a timestamp: a four-digit year, month 01 to
        /// 12, day 00 to 31, a literal T, hour 00 to 23, minutes and seconds 00 to 59, an optional
        /// three-digit fraction, and an optional offset written as + followed by two two-digit
        /// fields.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Multicast family, with the same twelve suffixes and types as the drop family.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// NodeId is the only descriptor with AccessType.Naming. Its value is what fills {nodeId}
        /// in Meta's rn template and what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the timestamp pattern of ModTs but pass an empty array
        /// where ModTs passes its two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite descriptor. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unicast family, with the same twelve suffixes and types as the drop family.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Last descriptor; together with the ones above it makes 57, all of which appear in Meta's
        /// array below.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists all 57 property descriptors in alphabetical order of their XML names, which
        /// is also the order WriteXml emits them. childAction is not among them, although both XML
        /// methods handle it. The rn template "CDl2IngrPktsPart1h-{nodeId}" is the same text MakeRn
        /// produces with nodeId filled in.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart1h", "l2IngrPktsPart1h", @"CDl2IngrPktsPart1h-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

        /// <summary>
        /// Fifteen sets exactly the four lowest bits (binary 1111), and this value is what
        /// MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// childAction is read and written as an XML attribute but has no descriptor in Meta, and
        /// its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a UInt16, so an XML value above 65535 fails to convert in LoadFromXml and is kept
        /// as text in xtraProperty instead.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// A drop field keeps its type default until LoadFromXml sees the matching attribute. A
        /// value that fails to parse leaves the earlier content in place.
        /// </summary>
        private UInt64 dropAvg;
        private UInt64 dropBase;
        private UInt64 dropCum;
        private UInt64 dropLast;
        private UInt64 dropMax;
        private UInt64 dropMin;
        private UInt64 dropPer;
        private Double dropRate;
        private UInt16 dropSpct;
        /// <summary>
        /// Kept as the raw attribute string; nothing in this class checks it against the keyword
        /// pattern in DropThrMeta.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike its neighbours, so it round-trips negative text such as "-12".
        /// </summary>
        private Int64 dropTr;
        private UInt64 dropTrBase;
        /// <summary>
        /// Flood fields mirror the drop fields one for one.
        /// </summary>
        private UInt64 floodAvg;
        private UInt64 floodBase;
        private UInt64 floodCum;
        private UInt64 floodLast;
        private UInt64 floodMax;
        private UInt64 floodMin;
        private UInt64 floodPer;
        private Double floodRate;
        private UInt16 floodSpct;
        private string floodThr;
        private Int64 floodTr;
        private UInt64 floodTrBase;
        /// <summary>
        /// UInt32, so negative text or a value above UInt32.MaxValue fails to convert and ends up
        /// in xtraProperty.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// Held as text rather than parsed into a DateTime, so WriteXml writes back exactly the
        /// characters that LoadFromXml read.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast fields mirror the drop fields one for one.
        /// </summary>
        private UInt64 multicastAvg;
        private UInt64 multicastBase;
        private UInt64 multicastCum;
        private UInt64 multicastLast;
        private UInt64 multicastMax;
        private UInt64 multicastMin;
        private UInt64 multicastPer;
        private Double multicastRate;
        private UInt16 multicastSpct;
        private string multicastThr;
        private Int64 multicastTr;
        private UInt64 multicastTrBase;
        /// <summary>
        /// Read by MakeRn, so it must be loaded before the rn is built; an object that never loaded
        /// nodeId yields an rn ending in "-0".
        /// </summary>
        private UInt32 nodeId;
        /// <summary>
        /// Both interval bounds are stored as unparsed text, like modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast fields mirror the drop fields one for one.
        /// </summary>
        private UInt64 unicastAvg;
        private UInt64 unicastBase;
        private UInt64 unicastCum;
        private UInt64 unicastLast;
        private UInt64 unicastMax;
        private UInt64 unicastMin;
        private UInt64 unicastPer;
        private Double unicastRate;
        private UInt16 unicastSpct;
        private string unicastThr;
        private Int64 unicastTr;
        private UInt64 unicastTrBase;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Gives derived and internal code read access to childAction while keeping it out of the
        /// public surface.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// The getters return the stored fields directly, with no conversion or defaulting, so an
        /// attribute that never appeared reads as 0, 0.0 or null.
        /// </summary>
        public UInt16 Cnt { get { return this.cnt; } }
        /// <summary>
        /// LoadFromXml does not reset fields before parsing, so after a second load, a getter whose
        /// attribute was absent the second time still returns the value from the first load.
        /// </summary>
        public UInt64 DropAvg { get { return this.dropAvg; } }
        public UInt64 DropBase { get { return this.dropBase; } }
        public UInt64 DropCum { get { return this.dropCum; } }
        public UInt64 DropLast { get { return this.dropLast; } }
        public UInt64 DropMax { get { return this.dropMax; } }
        public UInt64 DropMin { get { return this.dropMin; } }
        public UInt64 DropPer { get { return this.dropPer; } }
        public Double DropRate { get { return this.dropRate; } }
        public UInt16 DropSpct { get { return this.dropSpct; } }
        /// <summary>
        /// Null until a dropThr attribute has been loaded, and not validated against any pattern.
        /// </summary>
        public string DropThr { get { return this.dropThr; } }
        public Int64 DropTr { get { return this.dropTr; } }
        public UInt64 DropTrBase { get { return this.dropTrBase; } }
        public UInt64 FloodAvg { get { return this.floodAvg; } }
        public UInt64 FloodBase { get { return this.floodBase; } }
        public UInt64 FloodCum { get { return this.floodCum; } }
        public UInt64 FloodLast { get { return this.floodLast; } }
        public UInt64 FloodMax { get { return this.floodMax; } }
        public UInt64 FloodMin { get { return this.floodMin; } }
        public UInt64 FloodPer { get { return this.floodPer; } }
        public Double FloodRate { get { return this.floodRate; } }
        public UInt16 FloodSpct { get { return this.floodSpct; } }
        public string FloodThr { get { return this.floodThr; } }
        public Int64 FloodTr { get { return this.floodTr; } }
        public UInt64 FloodTrBase { get { return this.floodTrBase; } }
        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }
        /// <summary>
        /// Returns the timestamp text exactly as loaded, which may also be any other string the XML
        /// held.
        /// </summary>
        public string ModTs { get { return this.modTs; } }
        public UInt64 MulticastAvg { get { return this.multicastAvg; } }
        public UInt64 MulticastBase { get { return this.multicastBase; } }
        public UInt64 MulticastCum { get { return this.multicastCum; } }
        public UInt64 MulticastLast { get { return this.multicastLast; } }
        public UInt64 MulticastMax { get { return this.multicastMax; } }
        public UInt64 MulticastMin { get { return this.multicastMin; } }
        public UInt64 MulticastPer { get { return this.multicastPer; } }
        public Double MulticastRate { get { return this.multicastRate; } }
        public UInt16 MulticastSpct { get { return this.multicastSpct; } }
        public string MulticastThr { get { return this.multicastThr; } }
        public Int64 MulticastTr { get { return this.multicastTr; } }
        public UInt64 MulticastTrBase { get { return this.multicastTrBase; } }
        /// <summary>
        /// The naming value that feeds MakeRn.
        /// </summary>
        public UInt32 NodeId { get { return this.nodeId; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public UInt64 UnicastAvg { get { return this.unicastAvg; } }
        public UInt64 UnicastBase { get { return this.unicastBase; } }
        public UInt64 UnicastCum { get { return this.unicastCum; } }
        public UInt64 UnicastLast { get { return this.unicastLast; } }
        public UInt64 UnicastMax { get { return this.unicastMax; } }
        public UInt64 UnicastMin { get { return this.unicastMin; } }
        public UInt64 UnicastPer { get { return this.unicastPer; } }
        public Double UnicastRate { get { return this.unicastRate; } }
        public UInt16 UnicastSpct { get { return this.unicastSpct; } }
        public string UnicastThr { get { return this.unicastThr; } }
        public Int64 UnicastTr { get { return this.unicastTr; } }
        public UInt64 UnicastTrBase { get { return this.unicastTrBase; } }

        /// <summary>
        /// Appends mo to the inherited child collection without calling SetParentManagedObject on
        /// it, so unlike the two-argument constructor it does not link mo back to this object.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "l2IngrPktsPart1h", which equals the second name given to Meta;
        /// callers needing another element name use the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrPktsPart1h", option);
        }

        /// <summary>
        /// Writes one element for this object: its attributes first, then its children through
        /// childWriteXml, then the end tag. With Dirty, a clean object writes nothing at all, while
        /// a dirty one writes only the bare element and its children, because every attribute block
        /// below is gated on All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The return comes before WriteStartElement, so a skipped object leaves no empty tag
            // behind in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // localName is used as given, with no prefix or namespace.
            w.WriteStartElement(localName);
            // Each attribute sits behind its own check on All; with any other option value, none
            // of them is written.
            if (option == WriteXmlOption.All)
            {
                // Written as stored, even though Meta has no descriptor for it, so a load followed
                // by a write preserves it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers culture-independently, so no group or decimal
                // separators from the current locale appear. For example, cnt 1500 is written as
                // "1500".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. That ordering lets LoadFromXml, reading this output
                // back, derive an empty rn from dn, because dn has already been read when the rn
                // attribute comes up.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // The drop attributes start here and follow the alphabetical order of Meta.
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Written as stored; XmlWriter escapes characters such as & and < inside attribute
                // values.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                // The one signed drop value, written with a leading minus when negative.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // The flood attributes start here, in the same suffix order as drop.
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // UInt32 written in plain decimal digits.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // The timestamp text goes out unchanged, without reformatting.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // The multicast attributes start here, in the same suffix order as drop.
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // The naming value; a reader reloading this output gets the same nodeId and
                // therefore the same MakeRn result.
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            }
            if (option == WriteXmlOption.All)
            {
                // repIntvEnd precedes repIntvStart only because the attributes follow alphabetical
                // order.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The regex only stops at a slash where the square brackets before it balance, so a
            // slash inside brackets never ends the cut: dn "a/b/[c/d]" yields rn "[c/d]". A dn
            // with no such slash is not matched, so rn becomes the whole dn. The derived value is
            // only written out; this.rn itself stays empty.
            if (option == WriteXmlOption.All)
            {
                // When no rn was stored but a dn is known, rn is derived from the dn by dropping
                // everything up to and including the last slash.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Written from the inherited status field, whose allowed shape StatusMeta
                // describes.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // The unicast attributes start here, in the same suffix order as drop.
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children come after every attribute because XmlWriter rejects attribute writes once
            // element content has started. The same option is passed down, so a Dirty write
            // filters the children too.
            childWriteXml(w, option);
            // If nothing was written between the start and this call, XmlWriter closes the element
            // in its short self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Must be called with r on this object's start element. It reads that element's
        /// attributes, then descends into child elements until this element's end tag. When it
        /// returns, the reader is on that end tag, or still on the attributes when the element was
        /// empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement reports false; checking it later would make every empty element look
            // as if it had content.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before parsing, and the same Acihandle is passed to every child,
            // so the whole loaded tree shares it.
            SetHandle(Acihandle);
            // Attributes arrive in document order, and namespace declarations such as xmlns arrive
            // as attributes too, so they reach the default branch.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is wrapped separately, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    // Matching is exact and case-sensitive on the qualified name, so "Cnt" or
                    // "x:cnt" would fall through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            // Stored as raw text with no validation.
                            this.childAction = r.Value;
                            break;
                        // Text such as "70000" exceeds UInt16.MaxValue and makes ToUInt16 throw;
                        // cnt then keeps its previous value and the text goes to the catch below.
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Only rn cases that come after this attribute in the element can use
                            // it to derive an rn.
                            this.dn = r.Value;
                            break;
                        // Every UInt64 case rejects negative text and values above UInt64.MaxValue
                        // by throwing, which routes them into xtraProperty.
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // The only signed conversion in the family, so "-12" is accepted here
                            // where the UInt64 cases would throw.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        // The flood, multicast and unicast cases mirror the drop cases field for
                        // field, using the same converter for each suffix.
                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "floodTrBase":
                            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Negative text such as "-1" fails here, because ToUInt32 does not
                            // wrap.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // No pattern check is made here; any text is accepted as the
                            // timestamp.
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "multicastTrBase":
                            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "nodeId":
                            // For example, "101" stores 101, after which MakeRn returns
                            // "CDl2IngrPktsPart1h-101".
                            this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // When the rn attribute is present but empty, rn is rebuilt from dn
                            // with the same bracket-aware cut used in WriteXml. This only works if
                            // dn was read from an earlier attribute of this element; otherwise rn
                            // is left empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
                            break;
                        case "status":
                            // Stored in the inherited status field, without checking it against
                            // StatusMeta's pattern.
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "unicastTrBase":
                            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        // Unrecognised names are kept in xtraProperty under a key built by
                        // Utils.FirstCharUpper from the attribute name, with the raw text as the
                        // value.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Reached when a conversion throws, for example on "abc" or on "70000" for
                    // cnt, or when Add in the default branch throws. The typed field keeps its
                    // previous value, and the raw text is stored through the indexer rather than
                    // Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag of its own, so reading further would
            // consume the parent's following nodes.
            if (isEmpty)
                return;
            // Each child's own LoadFromXml consumes its subtree up to its end tag, so the first
            // EndElement seen in this loop is this element's own.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class through ClassFactory, so each child's type is
                // decided by the XML rather than by this class.
                AciBase o = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own LoadFromXml throws partway through.
                this.child.Add(o);
                // The reader is on the child's start tag here. The call returns with the reader on
                // the child's end tag, or on its attributes if the child was empty, and the next
                // Read continues after it.
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from nodeId alone. nodeId 101 gives "CDl2IngrPktsPart1h-101", and a
        /// never-loaded object gives "CDl2IngrPktsPart1h-0"; plain integer formatting adds no
        /// separators.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"CDl2IngrPktsPart1h-{0}", nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" on every call, whatever the object's state. string.Format
        /// with no arguments returns its format string, which contains no placeholders here.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
