/*
 * Holds one read-only record of penalty statistics for a fifteen-minute history bucket, named by
 * its index, and converts it between XML and typed fields. LoadFromXml walks the element's
 * attributes and converts each known name with XmlConvert into the matching private field. It puts
 * unknown or unparsable attributes into the base class's xtraProperty store, then creates and
 * loads nested elements as children through ClassFactory. WriteXml does the reverse, writing each
 * field as an attribute and then the children, but attributes only under the All option. Static
 * metadata objects describe every attribute, and MakeRn fills the relative-name template from
 * index.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Derives from ManagedObject and uses dn, rn, status, child, xtraProperty and dirtyMask0
    /// without declaring them here, so those come from the base class chain. The properties below
    /// only read fields, so within this class LoadFromXml is the one place their values change.
    /// </summary>
    public class IsisFtagTreeStatsHist15min : ManagedObject {

        /// <summary>
        /// The avgAvgPenalty group holds nine values: Avg, Cum, Max, Min and Per as uint, Rate as
        /// double, Spct as ushort, Thr as string and Tr as int. The same nine-part shape repeats
        /// for avgMaxPenalty, curAvgPenalty and curMaxPenalty. Each field keeps its default of 0,
        /// 0.0 or null until LoadFromXml parses its attribute.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        /// <summary>
        /// Rate is a double, so XmlConvert writes and reads it in XML Schema form. Special values
        /// such as INF, -INF and NaN therefore keep their names and read back to the same double.
        /// </summary>
        private double avgAvgPenaltyRate;
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// Thr holds the attribute text exactly as received. Nothing here checks it against the
        /// name-list pattern in AvgAvgPenaltyThrMeta.
        /// </summary>
        private string avgAvgPenaltyThr;
        private int avgAvgPenaltyTr;
        /// <summary>
        /// The avgMaxPenalty group uses the same types and order as the avgAvgPenalty group, so the
        /// same uint range limits apply when parsing its values.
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
        /// childAction is parsed from XML and written back like the other attributes. It has no
        /// entry in Meta's property list and is only exposed through the protected internal
        /// ChildAction property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so only 0 to 65535 can be loaded. For example, cnt="70000" makes
        /// XmlConvert.ToUInt16 throw, so cnt stays at its previous value and the raw text goes to
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The curAvgPenalty group uses uint and int like the two avg groups. Any value above
        /// 4294967295 in these attributes fails to parse and ends up in xtraProperty.
        /// </summary>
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
        /// The first five curMaxPenalty fields are ulong, so values above 4294967295 fit here but
        /// not in the uint fields of the other groups. Changing a field's width means changing the
        /// field, its property, its meta's typeof, the cast in WriteXml and the XmlConvert call in
        /// LoadFromXml together.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        /// <summary>
        /// curMaxPenaltyTr is the only long field. It is read with XmlConvert.ToInt64 and written
        /// with a long cast, while the other Tr fields are int.
        /// </summary>
        private long curMaxPenaltyTr;
        /// <summary>
        /// index is the naming value that MakeRn puts into the relative name. As a ushort it ranges
        /// 0 to 65535, and no setter or constructor argument sets it.
        /// </summary>
        private ushort index;
        /// <summary>
        /// lastCollOffset is a uint read with ToUInt32. Like the penalty values, it changes only
        /// when LoadFromXml meets its attribute.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as strings exactly as received. Nothing in
        /// this class parses them into date values; the timestamp pattern in their metas is the
        /// only statement of their form.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// AccessPrivilege is static but not readonly. Meta gets its own array literal with the
        /// same five names, so replacing or editing AccessPrivilege leaves Meta's privilege list
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name, the CLR type
        /// that WriteXml and LoadFromXml convert with, and an access kind. Every meta here is
        /// ReadOnly except IndexMeta, which is Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Spct metas declare typeof(ushort). This has to stay in step with the ushort fields
        /// and the ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Thr pattern allows up to 57 names, each followed by a comma, and then at most one
        /// name without a comma. So "avgMajor,rateHigh" matches with one comma group and one final
        /// name, and an empty string also fits because both parts may occur zero times. The pattern
        /// has no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// CntMeta declares typeof(ushort), matching cnt and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The CurMaxPenalty metas for Avg through Per declare typeof(ulong), unlike the uint metas
        /// of the other three groups.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// CurMaxPenaltyTrMeta declares typeof(long), while the other Tr metas declare int.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only property metas that receive the two numeric arguments 0
        /// and 256; every other meta passes null in those positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// IndexMeta is the single Naming meta. Its attribute name, index, is the placeholder in
        /// Meta's template "HDisisFtagTreeStats15min-{index}", which MakeRn fills in.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern expects a four-digit year, a two-digit month up to 12 and a
        /// two-digit day up to 31. Then come T, an hour up to 23, minutes and seconds, an optional
        /// dot with exactly three digits, and an optional offset that may only begin with a plus
        /// sign. ModTsMeta alone also lists the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta but list
        /// no named values beside it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to two of created, modified
        /// or deleted each followed by a comma, then at most one more, so "created,modified" fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta ties together the class name, the XML element name isisFtagTreeStatsHist15min (also
        /// used by the one-argument WriteXml), the relative-name template, OutputOnly access, the
        /// privilege names and the property metas. The metas are listed in the same order that
        /// WriteXml emits attributes, apart from childAction, which has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta =  new AciMoMeta("IsisFtagTreeStatsHist15min", "isisFtagTreeStatsHist15min", "HDisisFtagTreeStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {AvgAvgPenaltyAvgMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it into bits that are already
        /// set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at its default, so a caller must run LoadFromXml to give the object
        /// any values, including index.
        /// </summary>
        public IsisFtagTreeStatsHist15min() {
        }

        /// <summary>
        /// Links both directions in one call. It first records pMo as this object's parent, then
        /// registers this object with pMo through AddManagedObject. A null pMo ends in a
        /// NullReferenceException at the AddManagedObject call at the latest.
        /// </summary>
        public IsisFtagTreeStatsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Being protected internal, ChildAction can be read only by derived types and code in the
        /// same assembly, not by general callers.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction;}
        }
    
        /// <summary>
        /// Each public property just returns its field. With no setters, a caller sees either the
        /// defaults or the values from the last LoadFromXml.
        /// </summary>
        public uint AvgAvgPenaltyAvg
        {
            get { return avgAvgPenaltyAvg;}
        }
    
        public uint AvgAvgPenaltyCum
        {
            get { return avgAvgPenaltyCum;}
        }
    
        public uint AvgAvgPenaltyMax
        {
            get { return avgAvgPenaltyMax;}
        }
    
        public uint AvgAvgPenaltyMin
        {
            get { return avgAvgPenaltyMin;}
        }
    
        public uint AvgAvgPenaltyPer
        {
            get { return avgAvgPenaltyPer;}
        }
    
        /// <summary>
        /// Rate properties return the double as parsed. NaN or an infinity is possible if the XML
        /// contained NaN or INF.
        /// </summary>
        public double AvgAvgPenaltyRate
        {
            get { return avgAvgPenaltyRate;}
        }
    
        public ushort AvgAvgPenaltySpct
        {
            get { return avgAvgPenaltySpct;}
        }
    
        /// <summary>
        /// Thr properties return the raw string, which is null if the attribute never appeared.
        /// </summary>
        public string AvgAvgPenaltyThr
        {
            get { return avgAvgPenaltyThr;}
        }
    
        public int AvgAvgPenaltyTr
        {
            get { return avgAvgPenaltyTr;}
        }
    
        public uint AvgMaxPenaltyAvg
        {
            get { return avgMaxPenaltyAvg;}
        }
    
        public uint AvgMaxPenaltyCum
        {
            get { return avgMaxPenaltyCum;}
        }
    
        public uint AvgMaxPenaltyMax
        {
            get { return avgMaxPenaltyMax;}
        }
    
        public uint AvgMaxPenaltyMin
        {
            get { return avgMaxPenaltyMin;}
        }
    
        public uint AvgMaxPenaltyPer
        {
            get { return avgMaxPenaltyPer;}
        }
    
        public double AvgMaxPenaltyRate
        {
            get { return avgMaxPenaltyRate;}
        }
    
        public ushort AvgMaxPenaltySpct
        {
            get { return avgMaxPenaltySpct;}
        }
    
        public string AvgMaxPenaltyThr
        {
            get { return avgMaxPenaltyThr;}
        }
    
        public int AvgMaxPenaltyTr
        {
            get { return avgMaxPenaltyTr;}
        }
    
        public ushort Cnt
        {
            get { return cnt;}
        }
    
        public uint CurAvgPenaltyAvg
        {
            get { return curAvgPenaltyAvg;}
        }
    
        public uint CurAvgPenaltyCum
        {
            get { return curAvgPenaltyCum;}
        }
    
        public uint CurAvgPenaltyMax
        {
            get { return curAvgPenaltyMax;}
        }
    
        public uint CurAvgPenaltyMin
        {
            get { return curAvgPenaltyMin;}
        }
    
        public uint CurAvgPenaltyPer
        {
            get { return curAvgPenaltyPer;}
        }
    
        public double CurAvgPenaltyRate
        {
            get { return curAvgPenaltyRate;}
        }
    
        public ushort CurAvgPenaltySpct
        {
            get { return curAvgPenaltySpct;}
        }
    
        public string CurAvgPenaltyThr
        {
            get { return curAvgPenaltyThr;}
        }
    
        public int CurAvgPenaltyTr
        {
            get { return curAvgPenaltyTr;}
        }
    
        /// <summary>
        /// The CurMaxPenalty properties return ulong values, so code that mixes them with the uint
        /// properties of the other groups has to widen those values first.
        /// </summary>
        public ulong CurMaxPenaltyAvg
        {
            get { return curMaxPenaltyAvg;}
        }
    
        public ulong CurMaxPenaltyCum
        {
            get { return curMaxPenaltyCum;}
        }
    
        public ulong CurMaxPenaltyMax
        {
            get { return curMaxPenaltyMax;}
        }
    
        public ulong CurMaxPenaltyMin
        {
            get { return curMaxPenaltyMin;}
        }
    
        public ulong CurMaxPenaltyPer
        {
            get { return curMaxPenaltyPer;}
        }
    
        public double CurMaxPenaltyRate
        {
            get { return curMaxPenaltyRate;}
        }
    
        public ushort CurMaxPenaltySpct
        {
            get { return curMaxPenaltySpct;}
        }
    
        public string CurMaxPenaltyThr
        {
            get { return curMaxPenaltyThr;}
        }
    
        /// <summary>
        /// CurMaxPenaltyTr returns a long, unlike the int Tr properties of the other groups.
        /// </summary>
        public long CurMaxPenaltyTr
        {
            get { return curMaxPenaltyTr;}
        }
    
        /// <summary>
        /// Index is read-only even though it names the object. Getting an object with a particular
        /// index means loading it from XML that carries an index attribute.
        /// </summary>
        public ushort Index
        {
            get { return index;}
        }
    
        public uint LastCollOffset
        {
            get { return lastCollOffset;}
        }
    
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart return the stored strings, which are null before
        /// loading.
        /// </summary>
        public string ModTs
        {
            get { return modTs;}
        }
    
        public string RepIntvEnd
        {
            get { return repIntvEnd;}
        }
    
        public string RepIntvStart
        {
            get { return repIntvStart;}
        }
    

        /// <summary>
        /// Casts mo to AciBase, so an object that does not derive from AciBase throws
        /// InvalidCastException. The method only appends to the child list and does not set mo's
        /// parent link, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Delegates to the named overload with the element name isisFtagTreeStatsHist15min, which
        /// matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisFtagTreeStatsHist15min", option);
        }
        
        /// <summary>
        /// Lets the caller choose the element name. The flow is: skip entirely for Dirty when the
        /// object is clean, otherwise open the element, add attributes only under All, write the
        /// children, then close.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing is written, not even an empty
            // element, so the output simply lacks this object.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Once the element is open, each attribute block below tests for All. So under the
            // Dirty option with a dirty object, only what childWriteXml emits ends up inside the
            // element.
            w.WriteStartElement(localName);
            
            // Numeric fields go through XmlConvert.ToString, which gives culture-invariant text.
            // For example, 1234 becomes "1234" and 0.5 becomes "0.5" whatever the current
            // culture's decimal separator is.
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyAvg", XmlConvert.ToString((uint) avgAvgPenaltyAvg));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyCum", XmlConvert.ToString((uint) avgAvgPenaltyCum));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyMax", XmlConvert.ToString((uint) avgAvgPenaltyMax));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyMin", XmlConvert.ToString((uint) avgAvgPenaltyMin));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyPer", XmlConvert.ToString((uint) avgAvgPenaltyPer));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyRate", XmlConvert.ToString((double) avgAvgPenaltyRate));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltySpct", XmlConvert.ToString((ushort) avgAvgPenaltySpct));
            }
            
            if ((WriteXmlOption.All == option)) {
                // String fields are passed as stored, and the XmlWriter escapes any characters
                // that attribute values require.
                w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgAvgPenaltyTr", XmlConvert.ToString((int) avgAvgPenaltyTr));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyAvg", XmlConvert.ToString((uint) avgMaxPenaltyAvg));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyCum", XmlConvert.ToString((uint) avgMaxPenaltyCum));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyMax", XmlConvert.ToString((uint) avgMaxPenaltyMax));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyMin", XmlConvert.ToString((uint) avgMaxPenaltyMin));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyPer", XmlConvert.ToString((uint) avgMaxPenaltyPer));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyRate", XmlConvert.ToString((double) avgMaxPenaltyRate));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltySpct", XmlConvert.ToString((ushort) avgMaxPenaltySpct));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("avgMaxPenaltyTr", XmlConvert.ToString((int) avgMaxPenaltyTr));
            }
            
            if ((WriteXmlOption.All == option)) {
                // childAction is written between the avgMaxPenalty and cnt attributes, following
                // the field order rather than Meta's list.
                w.WriteAttributeString("childAction", childAction);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort) cnt));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyAvg", XmlConvert.ToString((uint) curAvgPenaltyAvg));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyCum", XmlConvert.ToString((uint) curAvgPenaltyCum));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyMax", XmlConvert.ToString((uint) curAvgPenaltyMax));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyMin", XmlConvert.ToString((uint) curAvgPenaltyMin));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyPer", XmlConvert.ToString((uint) curAvgPenaltyPer));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyRate", XmlConvert.ToString((double) curAvgPenaltyRate));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltySpct", XmlConvert.ToString((ushort) curAvgPenaltySpct));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curAvgPenaltyTr", XmlConvert.ToString((int) curAvgPenaltyTr));
            }
            
            if ((WriteXmlOption.All == option)) {
                // The ulong values are written in full 64-bit decimal form, which LoadFromXml
                // reads back with ToUInt64.
                w.WriteAttributeString("curMaxPenaltyAvg", XmlConvert.ToString((ulong) curMaxPenaltyAvg));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyCum", XmlConvert.ToString((ulong) curMaxPenaltyCum));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyMax", XmlConvert.ToString((ulong) curMaxPenaltyMax));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyMin", XmlConvert.ToString((ulong) curMaxPenaltyMin));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyPer", XmlConvert.ToString((ulong) curMaxPenaltyPer));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyRate", XmlConvert.ToString((double) curMaxPenaltyRate));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltySpct", XmlConvert.ToString((ushort) curMaxPenaltySpct));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
            }
            
            if ((WriteXmlOption.All == option)) {
                // The long is written with a minus sign when negative, and LoadFromXml accepts
                // that with ToInt64.
                w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString((long) curMaxPenaltyTr));
            }
            
            if ((WriteXmlOption.All == option)) {
                // dn comes from the base class and is written as stored. The rn fallback below
                // also derives from it.
                w.WriteAttributeString("dn", dn);
            }
            
            if ((WriteXmlOption.All == option)) {
                // Gives the same digits that MakeRn produces with index.ToString(), so the written
                // rn and index agree.
                w.WriteAttributeString("index", XmlConvert.ToString((ushort) index));
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
            }
            
            if ((WriteXmlOption.All == option)) {
                // modTs is written without checking it against ModTsMeta's pattern.
                w.WriteAttributeString("modTs", modTs);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if ((WriteXmlOption.All == option)) {
                // When rn is empty and dn is not, a name is derived from dn. The balancing group d
                // opens at each [ and closes at each ], the greedy match ends at the last slash
                // outside brackets, and the match is removed. So "a/b/HDisisFtagTreeStats15min-3"
                // gives "HDisisFtagTreeStats15min-3", and "a/x-[c/d]" gives "x-[c/d]". A dn
                // without such a slash is written unchanged. The rn field itself is not modified.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if ((WriteXmlOption.All == option)) {
                // status is the last attribute, written as stored.
                w.WriteAttributeString("status", status);
            }
            // Must follow every WriteAttributeString call. After a child element has been written,
            // XmlWriter throws InvalidOperationException on any further attribute for this
            // element.
            childWriteXml(w, option);
            // Closes the element opened above. With no attributes and no children, XmlWriter emits
            // the short empty-element form.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r on this object's start element. It reads the attributes, then loads nested
        /// elements until this element's end tag, passing Acihandle to SetHandle and to every
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and this flag alone decides whether the child loop
            // runs.
            bool isElementEmpty = r.IsEmptyElement;
            
            // Sets the handle before any attribute or child is processed.
            SetHandle(Acihandle);
            // Moves from the element to its first attribute and then through each remaining one,
            // returning false when none are left.
            while (r.MoveToNextAttribute()) {
                // The try covers the whole switch, so one bad attribute does not stop the loop.
                // The typed field keeps its prior value and the text goes to xtraProperty in the
                // catch.
                try {
                    switch (r.Name) {
                        case "avgAvgPenaltyAvg": {
                            // ToUInt32 throws on negative, fractional or too large text such as
                            // "4294967296". The outer cast changes nothing because the result is
                            // already a uint.
                            avgAvgPenaltyAvg = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyCum": {
                            avgAvgPenaltyCum = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyMax": {
                            avgAvgPenaltyMax = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyMin": {
                            avgAvgPenaltyMin = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyPer": {
                            avgAvgPenaltyPer = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyRate": {
                            avgAvgPenaltyRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "avgAvgPenaltySpct": {
                            avgAvgPenaltySpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "avgAvgPenaltyThr": {
                            // String attributes are taken as-is, with no check against the Thr
                            // pattern in the meta.
                            avgAvgPenaltyThr = r.Value;
                            break;
                        }
                        case "avgAvgPenaltyTr": {
                            avgAvgPenaltyTr = (int) XmlConvert.ToInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyAvg": {
                            avgMaxPenaltyAvg = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyCum": {
                            avgMaxPenaltyCum = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyMax": {
                            avgMaxPenaltyMax = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyMin": {
                            avgMaxPenaltyMin = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyPer": {
                            avgMaxPenaltyPer = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyRate": {
                            avgMaxPenaltyRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "avgMaxPenaltySpct": {
                            avgMaxPenaltySpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "avgMaxPenaltyThr": {
                            avgMaxPenaltyThr = r.Value;
                            break;
                        }
                        case "avgMaxPenaltyTr": {
                            avgMaxPenaltyTr = (int) XmlConvert.ToInt32(r.Value);
                            break;
                        }
                        case "childAction": {
                            childAction = r.Value;
                            break;
                        }
                        case "cnt": {
                            // For example, "70000" exceeds the ushort range, so cnt is left
                            // unchanged and "70000" is stored under the key Cnt.
                            cnt = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "curAvgPenaltyAvg": {
                            curAvgPenaltyAvg = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "curAvgPenaltyCum": {
                            curAvgPenaltyCum = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "curAvgPenaltyMax": {
                            curAvgPenaltyMax = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "curAvgPenaltyMin": {
                            curAvgPenaltyMin = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "curAvgPenaltyPer": {
                            curAvgPenaltyPer = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "curAvgPenaltyRate": {
                            curAvgPenaltyRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "curAvgPenaltySpct": {
                            curAvgPenaltySpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "curAvgPenaltyThr": {
                            curAvgPenaltyThr = r.Value;
                            break;
                        }
                        case "curAvgPenaltyTr": {
                            curAvgPenaltyTr = (int) XmlConvert.ToInt32(r.Value);
                            break;
                        }
                        case "curMaxPenaltyAvg": {
                            // The curMaxPenalty values are read with ToUInt64, so they accept
                            // values above the uint range that the other groups reject.
                            curMaxPenaltyAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "curMaxPenaltyCum": {
                            curMaxPenaltyCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "curMaxPenaltyMax": {
                            curMaxPenaltyMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "curMaxPenaltyMin": {
                            curMaxPenaltyMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "curMaxPenaltyPer": {
                            curMaxPenaltyPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                        }
                        case "curMaxPenaltyRate": {
                            curMaxPenaltyRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        case "curMaxPenaltySpct": {
                            curMaxPenaltySpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "curMaxPenaltyThr": {
                            curMaxPenaltyThr = r.Value;
                            break;
                        }
                        case "curMaxPenaltyTr": {
                            // The only ToInt64 parse, matching the long field curMaxPenaltyTr.
                            curMaxPenaltyTr = (long) XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        case "dn": {
                            // The rn case below reads dn, so whether rn can be derived depends on
                            // dn appearing earlier in the attribute order.
                            dn = r.Value;
                            break;
                        }
                        case "index": {
                            // If index is outside 0 to 65535, for example "70000", it goes to
                            // xtraProperty under Index and index stays 0, so MakeRn then gives
                            // "HDisisFtagTreeStats15min-0".
                            index = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset": {
                            lastCollOffset = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs": {
                            modTs = r.Value;
                            break;
                        }
                        case "repIntvEnd": {
                            repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart": {
                            repIntvStart = r.Value;
                            break;
                        }
                        case "rn": {
                            // An empty rn is derived from dn only if dn was already set, either by
                            // an earlier attribute or from before. For example, with dn
                            // "a/b/HDisisFtagTreeStats15min-3" read first and rn="", rn becomes
                            // "HDisisFtagTreeStats15min-3". If rn="" comes before dn, rn stays
                            // empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            status = r.Value;
                            break;
                        }
                        default: {
                            // Unknown attributes are kept under Utils.FirstCharUpper of their
                            // name. If this Add throws, the catch below stores the value through
                            // the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch (Exception e) {
                    // Stores the raw text under the same key as the default case, so parse
                    // failures and unknown names end up in one place. The indexer assignment
                    // replaces any earlier value for that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to consume. Returning here keeps the
            // child loop from reading on into the parent's remaining nodes.
            if (isElementEmpty) {
                return;
            }
            // Read advances from the attribute position into the element's content, one node per
            // iteration.
            while (r.Read()) {
                // Returns at the first EndElement this loop sees. This relies on each child's
                // LoadFromXml reading through that child's own end tag, so the first one met here
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                   return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if (r.NodeType != XmlNodeType.Element) {
                    // Currently not interested in anything other than elements.
                    continue;
                }
                // ClassFactory.CreateObject chooses the object to build from the element name
                // alone, so this class places no limit on which child types it accepts.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before its own load runs, so it is already in the
                // list even if that load throws.
                this.child.Add(child);
                // Passes the same handle down and leaves the reader wherever the child's load
                // stops, which the loop above depends on.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index using the same pattern as Meta's template. For
        /// example, index 3 gives "HDisisFtagTreeStats15min-3", the same text the rn fallback
        /// extracts from a dn ending in that segment.
        /// </summary>
        public override string MakeRn() {
            // index.ToString() on a ushort produces plain digits, the same as the index attribute
            // written by WriteXml.
            return string.Format("HDisisFtagTreeStats15min-{0}", index.ToString());
        }
        
        /// <summary>
        /// Always returns the literal text None. string.Format with no arguments and no braces
        /// returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        
        /// <summary>
        /// Returns the shared static Meta, the same instance for every object of this class.
        /// </summary>
        public AciMoMeta getMeta() {
            return Meta;
        }
        
        /// <summary>
        /// The low four bits, which MarkDirty assigns to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
    }
}
