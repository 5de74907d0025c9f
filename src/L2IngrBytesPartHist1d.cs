/*
 * Holds one read-only set of statistics, keyed by an index and a node id, with the same nine
 * values for each of four groups: drop, flood, multicast and unicast. Static AciPropertyMeta
 * fields describe each XML attribute, and Meta ties them to the relative-name template built from
 * index and nodeId. Values enter only through LoadFromXml, which parses the element's attributes
 * into the private fields and then builds child objects through ClassFactory. They leave through
 * WriteXml, which writes the attributes and then the children. The public properties only read
 * fields, so a loaded object changes only when LoadFromXml runs again or MarkDirty is called.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Instances come from the no-argument constructor followed by LoadFromXml, or from the parent
    /// constructor that attaches the new object to an existing tree.
    /// </summary>
    public class L2IngrBytesPartHist1d : ManagedObject
    {
        /// <summary>
        /// Raw text of the childAction attribute, exposed only through the protected internal
        /// ChildAction property and written back unchanged.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so any text above 65535 or not numeric fails to parse
        /// and ends up in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Drop group: Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is
        /// a string and Tr is a signed long. The flood, multicast and unicast groups below use the
        /// same nine types in the same order.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// Flood group, typed exactly like the drop group above.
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
        /// One of the two naming values; MakeRn puts it in the first slot of the relative name.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it holds 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the timestamp
        /// pattern in ModTsMeta.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast group, typed like the drop group.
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
        /// The second naming value, placed after "node-" in the relative name.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Both interval bounds are stored as raw strings and are never compared or parsed here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast group, typed like the drop group.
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
        public static string[] AccessPrivilege=new[]{"admin"};
        /// <summary>
        /// Each property meta gives the display name, the XML attribute name, the CLR type, the
        /// version tag and the access kind, followed by optional bounds, an optional pattern, extra
        /// allowed words and a range list. Cnt has no bounds, no pattern and no extra words.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta=new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// The 0U and 256U pair appears only here and on RnMeta; every other property passes null
        /// in those two slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,256U,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta=new AciPropertyMeta("DropAvg","dropAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta=new AciPropertyMeta("DropCum","dropCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta=new AciPropertyMeta("DropMax","dropMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta=new AciPropertyMeta("DropMin","dropMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta=new AciPropertyMeta("DropPer","dropPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta=new AciPropertyMeta("DropRate","dropRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta=new AciPropertyMeta("DropSpct","dropSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 repetitions of a listed word followed by a comma, then at
        /// most one more word, so a value holds at most 58 comma-separated words. For example,
        /// "maxCrit,avgLow" matches with one repeat plus a final word, and the empty string also
        /// fits. The floodThr, multicastThr and unicastThr metas repeat this same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta=new AciPropertyMeta("DropThr","dropThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// The Tr values are the only signed 64-bit ones, so negative text such as "-5" parses here
        /// while it would fail for the ulong values.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta=new AciPropertyMeta("DropTr","dropTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta=new AciPropertyMeta("FloodAvg","floodAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta=new AciPropertyMeta("FloodCum","floodCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta=new AciPropertyMeta("FloodMax","floodMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta=new AciPropertyMeta("FloodMin","floodMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta=new AciPropertyMeta("FloodPer","floodPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta=new AciPropertyMeta("FloodRate","floodRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta=new AciPropertyMeta("FloodSpct","floodSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Same word list and 58-word limit as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta=new AciPropertyMeta("FloodThr","floodThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta=new AciPropertyMeta("FloodTr","floodTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta=new AciPropertyMeta("Index","index",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta=new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// The pattern asks for a four-digit year, a month from 01 to 12, a two-digit day, hours up
        /// to 23, minutes and seconds up to 59, an optional three-digit fraction and an optional
        /// offset that starts with '+'. ModTsMeta is the only meta whose list of extra allowed
        /// words is not empty; it also allows "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new []{ "defaultValue","never" },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta=new AciPropertyMeta("MulticastAvg","multicastAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta=new AciPropertyMeta("MulticastCum","multicastCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta=new AciPropertyMeta("MulticastMax","multicastMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta=new AciPropertyMeta("MulticastMin","multicastMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta=new AciPropertyMeta("MulticastPer","multicastPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta=new AciPropertyMeta("MulticastRate","multicastRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta=new AciPropertyMeta("MulticastSpct","multicastSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Same word list and 58-word limit as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta=new AciPropertyMeta("MulticastThr","multicastThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta=new AciPropertyMeta("MulticastTr","multicastTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Unlike Index, which is ushort, the node id is uint, so the two naming values have
        /// different ranges.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta=new AciPropertyMeta("NodeId","nodeId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but have no extra words,
        /// so "never" is not listed for them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta=new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta=new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Rn gets the same 0U/256U pair as Dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,256U,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only meta with ReadWrite access. Its pattern allows up to three of
        /// created, modified or deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta=new AciPropertyMeta("UnicastAvg","unicastAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta=new AciPropertyMeta("UnicastCum","unicastCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta=new AciPropertyMeta("UnicastMax","unicastMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta=new AciPropertyMeta("UnicastMin","unicastMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta=new AciPropertyMeta("UnicastPer","unicastPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta=new AciPropertyMeta("UnicastRate","unicastRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta=new AciPropertyMeta("UnicastSpct","unicastSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Same word list and 58-word limit as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta=new AciPropertyMeta("UnicastThr","unicastThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{ },new []{"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta=new AciPropertyMeta("UnicastTr","unicastTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{ },new []{"0-4294967295"});
        /// <summary>
        /// Class meta: the XML element name, the relative-name template, OutputOnly access, the
        /// admin role, and every property meta above in alphabetical order. MakeRn must produce the
        /// same text as the template "HDl2IngrBytesPart1d-{index}-node-{nodeId}".
        /// </summary>
        public static readonly AciMoMeta Meta=new AciMoMeta("L2IngrBytesPartHist1d","l2IngrBytesPartHist1d","HDl2IngrBytesPart1d-{index}-node-{nodeId}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new []{"admin"},new []{CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,FloodAvgMeta,FloodCumMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastCumMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,NodeIdMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastCumMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta});
        /// <summary>
        /// 15 is binary 1111, the four lowest bits of dirtyMask0; MarkDirty is the only code here
        /// that uses it.
        /// </summary>
        private const uint FLD_MASK0=15u;
        /// <summary>
        /// Leaves every field at its default (zero or null) until LoadFromXml fills them.
        /// </summary>
        public L2IngrBytesPartHist1d()
        {
        }

        public L2IngrBytesPartHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing it in, so any other bits in that
        /// mask are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }

        /// <summary>
        /// Kept protected internal, so code outside the assembly can read childAction only through
        /// the XML that WriteXml produces.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This property and the ones after it only read back what LoadFromXml stored. Before any
        /// load they return zero, or null for the strings.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public ulong DropAvg
        {
            get
            {
                return dropAvg;
            }
        }

        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }

        public ulong DropMax
        {
            get
            {
                return dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }

        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        /// <summary>
        /// Returns the raw comma-separated text; the pattern in DropThrMeta is not applied when
        /// loading or reading it.
        /// </summary>
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }

        public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }

        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }

        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }

        /// <summary>
        /// Together with NodeId, this is the only state MakeRn reads.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// May hold any text, including the words "never" or "defaultValue", which ModTsMeta allows
        /// besides a timestamp.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }

        /// <summary>
        /// Written in decimal after "node-" by MakeRn; for example, 101 gives "...-node-101".
        /// </summary>
        public uint NodeId
        {
            get
            {
                return nodeId;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        /// <summary>
        /// Appends with no check for null or for an object that is already present. LoadFromXml
        /// adds children through the same collection.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the class's own element name, which matches the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"l2IngrBytesPartHist1d",option);
        }
        /// <summary>
        /// With the Dirty option and a clean object, nothing is written, not even the element tags.
        /// For any option other than All, every attribute line is skipped, so a dirty object with
        /// the Dirty option writes only an empty l2IngrBytesPartHist1d element around its children.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            if(option==WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // String values, here and for dn, the Thr values, modTs, the interval bounds and
            // status, are written as stored, without being checked against their metas' patterns.
            if(option==WriteXmlOption.All)w.WriteAttributeString("childAction",childAction);
            // Numbers go through XmlConvert, so the text does not depend on the current culture
            // and matches what the XmlConvert.To* calls in LoadFromXml read back.
            if(option==WriteXmlOption.All)w.WriteAttributeString("cnt",XmlConvert.ToString((cnt)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dn",dn);
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropAvg",XmlConvert.ToString((dropAvg)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropCum",XmlConvert.ToString((dropCum)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropMax",XmlConvert.ToString((dropMax)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropMin",XmlConvert.ToString((dropMin)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropPer",XmlConvert.ToString((dropPer)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropRate",XmlConvert.ToString((dropRate)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropSpct",XmlConvert.ToString((dropSpct)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropThr",dropThr);
            if(option==WriteXmlOption.All)w.WriteAttributeString("dropTr",XmlConvert.ToString((dropTr)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodAvg",XmlConvert.ToString((floodAvg)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodCum",XmlConvert.ToString((floodCum)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodMax",XmlConvert.ToString((floodMax)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodMin",XmlConvert.ToString((floodMin)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodPer",XmlConvert.ToString((floodPer)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodRate",XmlConvert.ToString((floodRate)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodSpct",XmlConvert.ToString((floodSpct)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodThr",floodThr);
            if(option==WriteXmlOption.All)w.WriteAttributeString("floodTr",XmlConvert.ToString((floodTr)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("index",XmlConvert.ToString((index)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("lastCollOffset",XmlConvert.ToString((lastCollOffset)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("modTs",modTs);
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastAvg",XmlConvert.ToString((multicastAvg)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastCum",XmlConvert.ToString((multicastCum)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastMax",XmlConvert.ToString((multicastMax)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastMin",XmlConvert.ToString((multicastMin)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastPer",XmlConvert.ToString((multicastPer)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastRate",XmlConvert.ToString((multicastRate)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastSpct",XmlConvert.ToString((multicastSpct)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastThr",multicastThr);
            if(option==WriteXmlOption.All)w.WriteAttributeString("multicastTr",XmlConvert.ToString((multicastTr)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("nodeId",XmlConvert.ToString((nodeId)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("repIntvEnd",repIntvEnd);
            if(option==WriteXmlOption.All)w.WriteAttributeString("repIntvStart",repIntvStart);
            // When rn is empty and dn is not, rn is taken from dn. The pattern tracks
            // square-bracket depth with a balancing group and removes the longest leading part
            // that ends in a '/' outside any brackets. So
            // "topology/pod-1/node-101/HDl2IngrBytesPart1d-0-node-101" gives
            // "HDl2IngrBytesPart1d-0-node-101", and "uni/tn-a/x-[p/q]" gives "x-[p/q]", because
            // the slash inside the brackets is not counted. If no such slash exists, dn is written
            // unchanged.
            if(option==WriteXmlOption.All)w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option==WriteXmlOption.All)w.WriteAttributeString("status",status);
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastAvg",XmlConvert.ToString((unicastAvg)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastCum",XmlConvert.ToString((unicastCum)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastMax",XmlConvert.ToString((unicastMax)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastMin",XmlConvert.ToString((unicastMin)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastPer",XmlConvert.ToString((unicastPer)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastRate",XmlConvert.ToString((unicastRate)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastSpct",XmlConvert.ToString((unicastSpct)));
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastThr",unicastThr);
            if(option==WriteXmlOption.All)w.WriteAttributeString("unicastTr",XmlConvert.ToString((unicastTr)));
            // Children are written inside this element after all attributes, because XmlWriter
            // takes attributes only before any child content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the element the reader is on: first its attributes into the fields, then, unless
        /// the element is self-closing, each child element until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
        {
            // IsEmptyElement is read before any MoveToNextAttribute, because once the reader is on
            // an attribute node it no longer describes the element. A true value means the element
            // has no content or end tag to consume.
            bool isNested=r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, one case each. A failed parse affects only
            // that attribute.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                    case "childAction": childAction=r.Value;
                        break;
                    case "cnt": cnt=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn": dn=r.Value;
                        break;
                    case "dropAvg": dropAvg=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum": dropCum=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax": dropMax=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin": dropMin=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer": dropPer=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate": dropRate=XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct": dropSpct=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr": dropThr=r.Value;
                        break;
                    case "dropTr": dropTr=XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodAvg": floodAvg=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum": floodCum=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax": floodMax=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin": floodMin=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer": floodPer=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate": floodRate=XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct": floodSpct=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr": floodThr=r.Value;
                        break;
                    case "floodTr": floodTr=XmlConvert.ToInt64(r.Value);
                        break;
                    // Overflow or bad text leaves index unchanged, so MakeRn would still use the
                    // earlier value.
                    case "index": index=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset": lastCollOffset=XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs": modTs=r.Value;
                        break;
                    case "multicastAvg": multicastAvg=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum": multicastCum=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax": multicastMax=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin": multicastMin=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer": multicastPer=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate": multicastRate=XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct": multicastSpct=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr": multicastThr=r.Value;
                        break;
                    case "multicastTr": multicastTr=XmlConvert.ToInt64(r.Value);
                        break;
                    case "nodeId": nodeId=XmlConvert.ToUInt32(r.Value);
                        break;
                    case "repIntvEnd": repIntvEnd=r.Value;
                        break;
                    case "repIntvStart": repIntvStart=r.Value;
                        break;
                    // Uses the same bracket-aware pattern as WriteXml. An empty rn attribute is
                    // replaced by the part of dn after the last '/' that lies outside square
                    // brackets, provided dn was already set.
                    case "rn": rn= string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status": status=r.Value;
                        break;
                    case "unicastAvg": unicastAvg=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum": unicastCum=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax": unicastMax=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin": unicastMin=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer": unicastPer=XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate": unicastRate=XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct": unicastSpct=XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr": unicastThr=r.Value;
                        break;
                    case "unicastTr": unicastTr=XmlConvert.ToInt64(r.Value);
                        // Attribute names with no case here are kept, not dropped: they go into
                        // xtraProperty under Utils.FirstCharUpper of the name, and WriteXml never
                        // writes them back out.
                        break;                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }            
                }
                catch(Exception)
                {
                    // Catches any exception from a case above, including parse failures and a
                    // throwing Add in the default case, and stores the raw text by indexer, so one
                    // bad attribute does not stop the rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Returning here leaves the
            // reader on the last attribute, and Read would otherwise move on into the parent's
            // content.
            if(isNested)
                return;
            // Each Read moves forward. Text, whitespace and comments are skipped, and the first
            // end tag reached at this level is this element's own, which ends the load.
            while(r.Read())
            {
                if(r.NodeType==XmlNodeType.EndElement)return;
                if(r.NodeType!=XmlNodeType.Element) continue;
                AciBase ba1=null;
                // The element name alone picks the concrete type. The child is added before it
                // loads, and its own LoadFromXml must consume up to its end tag so the next Read
                // here lands on a sibling or on this element's end.
                ba1=ClassFactory.CreateObject(r.Name);
                child.Add(ba1);
                ba1.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            return string.Format("HDl2IngrBytesPart1d-{0}-node-{1}",index.ToString(),nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state, because string.Format gets no
        /// arguments to insert.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
