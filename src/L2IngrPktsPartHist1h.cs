/*
 * Holds one hourly record of per-node ingress packet counters and moves it to and from XML. The
 * record has four families of counters, drop, flood, multicast and unicast, and each family has
 * the same nine fields. LoadFromXml is the only code here that assigns the private fields. It
 * turns each XML attribute into a typed field, puts any unknown or unparsable attribute into
 * xtraProperty, and then builds the nested child objects recursively through ClassFactory.
 * WriteXml writes the same attributes back in alphabetical order, and only in All mode. The static
 * AciPropertyMeta and AciMoMeta objects describe each property's XML name, type, access and
 * pattern, and MakeRn builds the relative name from index and nodeId, following the same template
 * that Meta carries.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// The properties expose only getters, so callers can read an instance but not change its
    /// counters. It gets filled by parsing XML with LoadFromXml, and it is written back with
    /// WriteXml. The inherited dn, rn, status, child, xtraProperty and dirtyMask0 members are the
    /// state it shares with its base class.
    /// </summary>
    public class L2IngrPktsPartHist1h : ManagedObject {
        /// <summary>
        /// Gets its text from the childAction attribute. WriteXml writes it back only in All mode,
        /// and it has no entry in Meta's property list, unlike the other attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535, such as "70000", raises
        /// OverflowException. That raw text then lands in xtraProperty under the transformed key,
        /// and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The first of the drop family. The Avg, Cum, Max, Min and Per fields are all ulong and
        /// are parsed with ToUInt64, so negative or non-numeric text fails and falls back to
        /// xtraProperty in the same way as cnt.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// A ushort parsed with ToUInt16, with the same 0 to 65535 limit as cnt.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Stored as raw text. Nothing in this class checks it against the comma-separated pattern
        /// held in DropThrMeta.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed numeric field in the family. It is parsed with ToInt64, so text such as
        /// "-5" is accepted here, while the same text is rejected for the ulong fields.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The flood family has the same nine fields, types and parsing as the drop family above,
        /// and its pattern lives in FloodThrMeta.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// A naming property. It is the first value put into the relative name by MakeRn and by the
        /// template in Meta, and as a ushort it rejects values above 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// A uint parsed with ToUInt32, so it holds values from 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the text received. No date parsing happens here, so the timestamp format is
        /// neither checked nor normalised.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast family has the same nine fields and parsing as the drop family.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// The second naming property, placed after "-node-" in the relative name. It is a uint,
        /// unlike index, which is a ushort.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// The end and start of the reporting interval are both kept as raw strings and written
        /// back exactly as they were read.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast family has the same nine fields and parsing as the drop family.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// The low four bits set. MarkDirty assigns this whole value to dirtyMask0 rather than
        /// combining it with the bits already there.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the single privilege "admin", which is the same value passed to Meta's privilege
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Every property meta follows the same argument order: display name, XML attribute name,
        /// CLR type, version constant, access type, two slots, a validation pattern, named values
        /// and range strings. The two slots are null for every meta except Dn and Rn, which pass 0
        /// and 256.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// One of only two metas, along with RnMeta, that fill the two slots after the access type,
        /// here with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows between zero and fifty-seven "token," prefixes followed by at most
        /// one more token, all taken from a fixed list of words. For example, "avgMajor,rateHigh"
        /// matches, and so does the empty string, because both repeats may match nothing.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same pattern text as DropThrMeta, written as a separate literal, so changing one of
        /// these metas leaves the others as they are.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming instead of ReadOnly, which matches its role as the first value in the
        /// relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a four-digit year, a two-digit month from 01 to 12, a two-digit day,
        /// a "T" separator, a time from 00:00:00 to 23:59:59, an optional three-digit fraction and
        /// an optional "+hh:mm" offset. This meta alone also lists the named values "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold pattern as the drop and flood metas.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Marked Naming, which matches its role as the second value in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but has an empty named-value list, so
        /// "never" is not listed here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Passes 0 and 256 in the same two slots as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta marked ReadWrite. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold pattern as the other three families.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Gives the class name, the XML element name, which WriteXml also uses as its default
        /// local name, and the relative-name template "HDl2IngrPktsPart1h-{index}-node-{nodeId}",
        /// which MakeRn follows. It also gives OutputOnly access, the admin privilege and every
        /// property meta in alphabetical order of XML name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1h", "l2IngrPktsPartHist1h", "HDl2IngrPktsPart1h-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
        );
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml fills
        /// them.
        /// </summary>
        public L2IngrPktsPartHist1h()  {
        }

        /// <summary>
        /// pMo must not be null, because the second statement calls a method on it.
        /// </summary>
        public L2IngrPktsPartHist1h(ManagedObject pMo) {
            // Links this object to its parent first, and only then registers it in the parent's
            // children.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0 whatever bits it held before, so calling it twice leaves
        /// the same mask.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns null until a childAction attribute has been read.
        /// </summary>
        protected internal string ChildAction { 
            get { return this.childAction; } 
        }

        public ushort Cnt { 
            get { return this.cnt; } 
        }

        public ulong DropAvg { 
            get { return this.dropAvg; } 
        }

        public ulong DropCum { 
            get { return this.dropCum; } 
        }

        public ulong DropMax { 
            get { return this.dropMax; } 
        }

        public ulong DropMin { 
            get { return this.dropMin; } 
        }

        public ulong DropPer { 
            get { return this.dropPer; } 
        }

        public double DropRate { 
            get { return this.dropRate; } 
        }

        public ushort DropSpct { 
            get { return this.dropSpct; } 
        }

        /// <summary>
        /// Returns the raw threshold text, or null if no dropThr attribute was loaded.
        /// </summary>
        public string DropThr { 
            get { return this.dropThr; } 
        }

        public long DropTr { 
            get { return this.dropTr; } 
        }

        public ulong FloodAvg { 
            get { return this.floodAvg; } 
        }

        public ulong FloodCum { 
            get { return this.floodCum; } 
        }

        public ulong FloodMax { 
            get { return this.floodMax; } 
        }

        public ulong FloodMin { 
            get { return this.floodMin; } 
        }

        public ulong FloodPer { 
            get { return this.floodPer; } 
        }

        public double FloodRate { 
            get { return this.floodRate; } 
        }

        public ushort FloodSpct { 
            get { return this.floodSpct; } 
        }

        public string FloodThr { 
            get { return this.floodThr; } 
        }

        public long FloodTr { 
            get { return this.floodTr; } 
        }

        /// <summary>
        /// The value LoadFromXml parsed with ToUInt16, and the first value used by MakeRn.
        /// </summary>
        public ushort Index { 
            get { return this.index; } 
        }

        public uint LastCollOffset { 
            get { return this.lastCollOffset; } 
        }

        /// <summary>
        /// A string, not a DateTime, so callers who need a date must parse it themselves.
        /// </summary>
        public string ModTs { 
            get { return this.modTs; } 
        }

        public ulong MulticastAvg { 
            get { return this.multicastAvg; } 
        }

        public ulong MulticastCum { 
            get { return this.multicastCum; } 
        }

        public ulong MulticastMax { 
            get { return this.multicastMax; } 
        }

        public ulong MulticastMin { 
            get { return this.multicastMin; } 
        }

        public ulong MulticastPer { 
            get { return this.multicastPer; } 
        }

        public double MulticastRate { 
            get { return this.multicastRate; } 
        }

        public ushort MulticastSpct { 
            get { return this.multicastSpct; } 
        }

        public string MulticastThr { 
            get { return this.multicastThr; } 
        }

        public long MulticastTr { 
            get { return this.multicastTr; } 
        }

        /// <summary>
        /// The value LoadFromXml parsed with ToUInt32, and the second value used by MakeRn.
        /// </summary>
        public uint NodeId { 
            get { return this.nodeId; } 
        }

        public string RepIntvEnd { 
            get { return this.repIntvEnd; } 
        }

        public string RepIntvStart { 
            get { return this.repIntvStart; } 
        }

        public ulong UnicastAvg { 
            get { return this.unicastAvg; } 
        }

        public ulong UnicastCum { 
            get { return this.unicastCum; } 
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

        public double UnicastRate { 
            get { return this.unicastRate; } 
        }

        public ushort UnicastSpct { 
            get { return this.unicastSpct; } 
        }

        public string UnicastThr { 
            get { return this.unicastThr; } 
        }

        public long UnicastTr { 
            get { return this.unicastTr; } 
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent. The cast throws
        /// InvalidCastException if mo is not an AciBase at run time.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Passes "l2IngrPktsPartHist1h", the element name in Meta, so output from this overload
        /// has the element name that LoadFromXml's callers can map back to this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "l2IngrPktsPartHist1h", option);
        }

        /// <summary>
        /// Writes one element. Its attributes appear only when option is All, and child elements
        /// follow under every option that gets past the dirty check. With Dirty on a dirty object,
        /// the element is written with none of this class's attributes and only its children
        /// inside.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // The Dirty option returns before anything is written, so a clean object produces no
            // element at all.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            // Starts the element with the caller's local name, which lets a parent write this
            // object under another tag.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same All check and written in alphabetical
            // order of XML name, matching the property list in Meta.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString uses the invariant culture, so the number always round-trips
                // through LoadFromXml's ToUInt16 whatever the machine's locale.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A signed value, so a negative number is written with a leading minus sign and
                // parsed back by ToInt64.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                // Written from the field, so it agrees with the index part of MakeRn's output only
                // when both come from the same loaded values.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // Written exactly as it was read, with no reformatting of the timestamp.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                // Written as an unsigned 32-bit number, which ToUInt32 reads back.
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(this.nodeId));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is not, the regex strips everything up to the last slash
                // outside square brackets, tracking bracket depth with a balancing group. For
                // example, "topology/pod-1/node-101/sys/HDl2IngrPktsPart1h-3-node-101" gives
                // "HDl2IngrPktsPart1h-3-node-101", and "a/b[x/y]" gives "b[x/y]" because the inner
                // slash is skipped.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // Writes the inherited status field. Its pattern in StatusMeta allows
                // comma-separated created, modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            // Children must come after every attribute, because XmlWriter does not allow an
            // attribute to be written once element content has started.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children have written their own complete
            // elements.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads every attribute on the current element into fields, then reads child elements
        /// until this element's end tag. The reader must be positioned on this element's start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            var inner = r.IsEmptyElement;
            // Stores the handle before any child is built, and the same handle is then passed to
            // each child's LoadFromXml.
            this.SetHandle(Acihandle);
            // Visits attributes in document order. Because of this, rn can be derived from dn only
            // if dn has already been read.
            while (r.MoveToNextAttribute()) {
                // The try is per attribute, so one failed conversion sends that single value to
                // xtraProperty and the loop goes on to the next attribute.
                try {
                    switch (r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        // Text outside 0 to 65535, or text that is not a number, throws here and
                        // is handled by the catch below.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        // Setting dn here is what lets an empty rn attribute that comes later be
                        // derived from it.
                        this.dn = r.Value;
                        break;
                        case "dropAvg":
                        this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        // Accepts the XML spellings "INF", "-INF" and "NaN" as well as ordinary
                        // decimals.
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dropThr":
                        // Stored with no check against the threshold pattern in DropThrMeta.
                        this.dropThr = r.Value;
                        break;
                        case "dropTr":
                        // The only conversion in the drop family that accepts negative text.
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "floodAvg":
                        this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "index":
                        // ToUInt16 throws on text such as "70000", so index keeps its previous
                        // value and the raw text goes to xtraProperty.
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "multicastAvg":
                        this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "nodeId":
                        // Accepts values from 0 to 4294967295, the full range of uint.
                        this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        // An empty rn with a known dn is replaced by dn's last segment, using the
                        // same regex as WriteXml. If dn has not been read yet, rn stays as the
                        // empty string given.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "unicastAvg":
                        this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        default:
                        // Attributes with no case here are kept in xtraProperty, keyed by
                        // Utils.FirstCharUpper applied to the attribute name. If this Add throws,
                        // the catch below stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(System.Exception) {
                    // Uses the indexer rather than Add, so a repeated key overwrites the stored
                    // value instead of throwing. This path also catches failed numeric
                    // conversions, keeping the raw text while the typed field stays unchanged.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so the method stops here with the reader
            // still on its last attribute.
            if (inner) {
                return;
            }
            // Each child's own LoadFromXml reads up to and including that child's end tag. The
            // next EndElement seen here is therefore this element's own.
            while (r.Read()) {
                // Returns with the reader on this element's end tag, which leaves the caller's
                // loop ready to read the next sibling.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Skips text, whitespace, comments and any other node that is not a start tag.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name decides which class ClassFactory builds. The child is added to
                // the list before it loads, so a child whose loading throws stays in the list
                // partly filled.
                AciBase newChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(newChild);
                // Recurses with the same handle, so nested elements of any depth get the handle
                // that was passed in at the top.
                newChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Fills the Meta template with the two naming fields, so index 3 and nodeId 101 give
        /// "HDl2IngrPktsPart1h-3-node-101".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDl2IngrPktsPart1h-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
        }
        /// <summary>
        /// Returns the fixed text "None" and reads no fields, so it gives the same result for every
        /// instance.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
