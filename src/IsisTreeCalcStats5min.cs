/*
 * Models a read-only statistics record that moves to and from XML, with its properties grouped
 * into one average-calculation family, one calculation family and one runs family, plus timing and
 * identity fields. LoadFromXml fills the private fields from element attributes, and WriteXml
 * writes them back out under the same attribute names. Child elements are built through
 * ClassFactory into the shared child list, and WriteXml writes them again through childWriteXml.
 * The static AciPropertyMeta fields are gathered into Meta, which describes the type as
 * output-only. Its access list matches the separate AccessPrivilege array.
 */
namespace Calranex.Aci {
    using System.Xml;
    using System;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// All public properties are getters only, so the only way to set the fields from outside is
    /// LoadFromXml. dn, rn, status, child and xtraProperty are used here but not declared in this
    /// class, so they come from ManagedObject or a class above it.
    /// </summary>
    public class IsisTreeCalcStats5min : ManagedObject {
        /// <summary>
        /// Sets the dirty mask to the full constant below, so IsDirty can report a change and
        /// WriteXml with WriteXmlOption.Dirty does not skip this object.
        /// </summary>
        public override void MarkDirty() { dirtyMask0=FLD_MASK0; }
        /// <summary>
        /// 15 sets the four low bits of dirtyMask0, and MarkDirty copies it in whole. If a future
        /// dirty check uses more bits, they must be added here, or MarkDirty will not cover them.
        /// </summary>
        private const uint FLD_MASK0 = 15u ;
        private uint avgCalcEffAvg;
        public uint AvgCalcEffAvg { get { return avgCalcEffAvg; } }
        /// <summary>
        /// Each property meta passes its display name, its XML attribute name, its CLR type, the
        /// Version102j marker and read-only access, then two nulls and a null pattern. Every meta
        /// in this class ends with the same one-entry string array.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffBase;
        public uint AvgCalcEffBase { get { return avgCalcEffBase; } }
        public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffCum;
        public uint AvgCalcEffCum { get { return avgCalcEffCum; } }
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffLast;
        public uint AvgCalcEffLast { get { return avgCalcEffLast; } }
        public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffMax;
        public uint AvgCalcEffMax { get { return avgCalcEffMax; } }
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffMin;
        public uint AvgCalcEffMin { get { return avgCalcEffMin; } }
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffPer;
        public uint AvgCalcEffPer { get { return avgCalcEffPer; } }
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private double avgCalcEffRate;
        public double AvgCalcEffRate { get { return avgCalcEffRate; } }
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// Spct fields are ushort, so an incoming value above 65535 fails to parse in LoadFromXml.
        /// The raw text then lands in xtraProperty, and the field keeps its previous value.
        /// </summary>
        private ushort avgCalcEffSpct;
        public ushort AvgCalcEffSpct { get { return avgCalcEffSpct; } }
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private string avgCalcEffThr;
        public string AvgCalcEffThr { get { return avgCalcEffThr; } }
        /// <summary>
        /// The Thr pattern accepts a comma-separated list of the listed tokens, for example
        /// "avgCrit,maxWarn": up to 57 entries that each end in a comma, followed by an optional
        /// last one, which gives at most 58. Both parts are optional, so an empty string also
        /// matches the pattern text.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// Tr fields are signed (int here, long for runsTr), so a negative value such as "-3"
        /// parses. Their Base companions stay unsigned.
        /// </summary>
        private int avgCalcEffTr;
        public int AvgCalcEffTr { get { return avgCalcEffTr; } }
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint avgCalcEffTrBase;
        public uint AvgCalcEffTrBase { get { return avgCalcEffTrBase; } }
        public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffAvg;
        public uint CalcEffAvg { get { return calcEffAvg; } }
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffBase;
        public uint CalcEffBase { get { return calcEffBase; } }
        public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffCum;
        public uint CalcEffCum { get { return calcEffCum; } }
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffLast;
        public uint CalcEffLast { get { return calcEffLast; } }
        public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffMax;
        public uint CalcEffMax { get { return calcEffMax; } }
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffMin;
        public uint CalcEffMin { get { return calcEffMin; } }
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffPer;
        public uint CalcEffPer { get { return calcEffPer; } }
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private double calcEffRate;
        public double CalcEffRate { get { return calcEffRate; } }
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ushort calcEffSpct;
        public ushort CalcEffSpct { get { return calcEffSpct; } }
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private string calcEffThr;
        public string CalcEffThr { get { return calcEffThr; } }
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" , });
        
        private int calcEffTr;
        public int CalcEffTr { get { return calcEffTr; } }
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private uint calcEffTrBase;
        public uint CalcEffTrBase { get { return calcEffTrBase; } }
        public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// childAction has no property meta and is not listed in Meta, yet LoadFromXml reads it and
        /// WriteXml writes it like any other attribute.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// cnt is a ushort like the Spct fields, so the same 65535 limit applies when it is parsed.
        /// </summary>
        private ushort cnt;
        public ushort Cnt { get { return cnt; } }
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two nullable slots where
        /// every other property passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// lastCollOffset is parsed and written as a plain uint, with no pattern attached.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset { get { return lastCollOffset; } }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private string modTs;
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31 and hour 00-23,
        /// then minutes and seconds. An optional three-digit fraction and an optional "+mm:mm"
        /// offset follow. ModTs alone also passes the two extra strings "defaultValue" and "never",
        /// where the interval fields pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" , }, new string[]{ "0-4294967295" , });
        
        private string repIntvEnd;
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// repIntvEnd and repIntvStart share ModTs's pattern but not its extra string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" , });
        
        private string repIntvStart;
        public string RepIntvStart { get { return repIntvStart; } }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// Rn has a meta but no backing field in this class; its value lives in the inherited rn,
        /// which both LoadFromXml and WriteXml may fill from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0, (System.Nullable<uint>)256, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// The runs family uses ulong where the two calcEff families use uint, so LoadFromXml
        /// parses it with ToUInt64 and accepts values above 4294967295.
        /// </summary>
        private ulong runsAvg;
        public ulong RunsAvg { get { return runsAvg; } }
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsBase;
        public ulong RunsBase { get { return runsBase; } }
        public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsCum;
        public ulong RunsCum { get { return runsCum; } }
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsLast;
        public ulong RunsLast { get { return runsLast; } }
        public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsMax;
        public ulong RunsMax { get { return runsMax; } }
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsMin;
        public ulong RunsMin { get { return runsMin; } }
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsPer;
        public ulong RunsPer { get { return runsPer; } }
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private double runsRate;
        public double RunsRate { get { return runsRate; } }
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ushort runsSpct;
        public ushort RunsSpct { get { return runsSpct; } }
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private string runsThr;
        public string RunsThr { get { return runsThr; } }
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// runsTr is the one long field; ToInt64 accepts the full signed 64-bit range, including
        /// negatives.
        /// </summary>
        private long runsTr;
        public long RunsTr { get { return runsTr; } }
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        private ulong runsTrBase;
        public ulong RunsTrBase { get { return runsTrBase; } }
        public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)null, (System.Nullable<uint>)null, null, new string[]{}, new string[]{ "0-4294967295" , });
        
        /// <summary>
        /// Status is the only ReadWrite meta here. Its pattern accepts up to three of created,
        /// modified and deleted, joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (System.Nullable<uint>)null, (System.Nullable<uint>)null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" , });
        
        
        /// <summary>
        /// The cast to AciBase throws InvalidCastException if mo is not an AciBase. Otherwise the
        /// object is appended to the inherited child list, and WriteXml then emits it through
        /// childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }
        
        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml runs.
        /// </summary>
        public IsisTreeCalcStats5min() {
        }

        /// <summary>
        /// Ties the new object to a parent: the parent link is set first, and only then is this
        /// object registered with the parent.
        /// </summary>
        public IsisTreeCalcStats5min(Calranex.Aci.ManagedObject pMo) {
            // Done before the parent sees the object, so the parent link is already set when
            // AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Uses "isisTreeCalcStats5min" as the element name, the same XML name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)  {
            WriteXml(w, "isisTreeCalcStats5min", option);
        }
        
        /// <summary>
        /// The element is always opened and closed unless the Dirty check returns early. Every
        /// attribute is written only when the option's integer value is 0. For any other value, the
        /// element holds just its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)  {
            // With WriteXmlOption.Dirty, an object whose IsDirty is false produces nothing at all,
            // not even an empty element, and none of its children are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // The same (int)option == 0 test guards each attribute, so all of them are written
            // together or none are. There is no per-field choice by dirty bits.
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString(this.avgCalcEffAvg));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffBase", System.Xml.XmlConvert.ToString(this.avgCalcEffBase));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString(this.avgCalcEffCum));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffLast", System.Xml.XmlConvert.ToString(this.avgCalcEffLast));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString(this.avgCalcEffMax));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString(this.avgCalcEffMin));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString(this.avgCalcEffPer));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString(this.avgCalcEffRate));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString(this.avgCalcEffSpct));
            };
            if (((int)option) == 0) {
                // String fields go out as stored, with no pattern check. A Thr value that breaks
                // the meta pattern is still written.
                w.WriteAttributeString("avgCalcEffThr", this.avgCalcEffThr);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString(this.avgCalcEffTr));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("avgCalcEffTrBase", System.Xml.XmlConvert.ToString(this.avgCalcEffTrBase));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString(this.calcEffAvg));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffBase", System.Xml.XmlConvert.ToString(this.calcEffBase));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString(this.calcEffCum));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffLast", System.Xml.XmlConvert.ToString(this.calcEffLast));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString(this.calcEffMax));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString(this.calcEffMin));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString(this.calcEffPer));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString(this.calcEffRate));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString(this.calcEffSpct));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffThr", this.calcEffThr);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString(this.calcEffTr));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("calcEffTrBase", System.Xml.XmlConvert.ToString(this.calcEffTrBase));
            };
            if (((int)option) == 0) {
                // childAction is written even though Meta has no entry for it.
                w.WriteAttributeString("childAction", this.childAction);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            };
            if (((int)option) == 0) {
                // dn is the inherited field; nothing here builds it from a parent, and MakePDn
                // below does not supply one.
                w.WriteAttributeString("dn", this.dn);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("modTs", this.modTs);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            };
            if (((int)option) == 0) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern drops
                // everything up to and including the last slash, so dn "topology/pod-1/node-101/x"
                // becomes "x". A dn with no slash is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn))&&(!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            };
            // From here the runs family is written through the ulong and long overloads of
            // XmlConvert.ToString, which match the ToUInt64 and ToInt64 calls in LoadFromXml.
            if (((int)option) == 0) {
                w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString(this.runsAvg));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsBase", System.Xml.XmlConvert.ToString(this.runsBase));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString(this.runsCum));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsLast", System.Xml.XmlConvert.ToString(this.runsLast));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString(this.runsMax));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString(this.runsMin));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString(this.runsPer));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString(this.runsRate));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString(this.runsSpct));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsThr", this.runsThr);
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString(this.runsTr));
            };
            if (((int)option) == 0) {
                w.WriteAttributeString("runsTrBase", System.Xml.XmlConvert.ToString(this.runsTrBase));
            };
            if (((int)option) == 0) {
                // status is the inherited field and is the last attribute, written after the runs
                // family.
                w.WriteAttributeString("status", this.status);
            };
            // Children are written inside this element, after every attribute, and with the same
            // option, so a Dirty pass applies to each child in turn.
            childWriteXml(w, option);
            // Closes the element opened above. Children written by childWriteXml must each close
            // their own elements, or this tag ends the wrong one.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// First reads this element's attributes into fields. Then, unless the element is empty, it
        /// reads child elements until its own end tag. Each child is created by ClassFactory, added
        /// to child, and loaded recursively with the same handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving through attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, so it is in place even if every attribute
            // fails to convert.
            SetHandle(Acihandle);
            // The try sits inside the loop, so one bad attribute does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute())
                try {switch (r.Name) {
                  // uint attributes are parsed with ToUInt32. Input such as "-1" or "4294967296"
                  // throws, and the catch below stores the raw text instead.
                  case "avgCalcEffAvg": this.avgCalcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffBase": this.avgCalcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffCum": this.avgCalcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffLast": this.avgCalcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffMax": this.avgCalcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffMin": this.avgCalcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffPer": this.avgCalcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "avgCalcEffRate": this.avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                  // ushort parse: "70000" throws OverflowException, so AvgCalcEffSpct keeps its
                  // old value and xtraProperty gets "70000".
                  case "avgCalcEffSpct": this.avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                  // Stored verbatim; the meta pattern is not checked here.
                  case "avgCalcEffThr": this.avgCalcEffThr = r.Value; break;
                  // Signed parse, so "-3" is accepted for the trend field.
                  case "avgCalcEffTr": this.avgCalcEffTr = System.Xml.XmlConvert.ToInt32(r.Value); break;
                  case "avgCalcEffTrBase": this.avgCalcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffAvg": this.calcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffBase": this.calcEffBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffCum": this.calcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffLast": this.calcEffLast = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffMax": this.calcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffMin": this.calcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffPer": this.calcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "calcEffRate": this.calcEffRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                  case "calcEffSpct": this.calcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                  case "calcEffThr": this.calcEffThr = r.Value; break;
                  case "calcEffTr": this.calcEffTr = System.Xml.XmlConvert.ToInt32(r.Value); break;
                  case "calcEffTrBase": this.calcEffTrBase = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  // childAction is read as plain text, like the other string attributes.
                  case "childAction": this.childAction = r.Value; break;
                  case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                  // dn must already be set when the rn case runs for the derivation there to
                  // apply.
                  case "dn": this.dn = r.Value; break;
                  case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                  case "modTs": this.modTs = r.Value; break;
                  case "repIntvEnd": this.repIntvEnd = r.Value; break;
                  case "repIntvStart": this.repIntvStart = r.Value; break;
                  // Derivation uses whatever dn holds when the rn attribute is reached, so it only
                  // applies when dn appeared earlier in the element or was set before the call.
                  // The balancing group skips slashes inside square brackets: dn "uni/tn-a/[x/y]"
                  // gives rn "[x/y]", because the slash inside the brackets leaves the depth
                  // nonzero and the match falls back to the earlier slash.
                  case "rn": this.rn = ((string.IsNullOrEmpty(r.Value))&&(!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                  case "runsAvg": this.runsAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsBase": this.runsBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsCum": this.runsCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsLast": this.runsLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsMax": this.runsMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsMin": this.runsMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsPer": this.runsPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "runsRate": this.runsRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                  case "runsSpct": this.runsSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                  case "runsThr": this.runsThr = r.Value; break;
                  // Parsed with ToInt64 to match the long field.
                  case "runsTr": this.runsTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                  case "runsTrBase": this.runsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                  case "status": this.status = r.Value; break;
                  // Any attribute without a case goes to xtraProperty, keyed by
                  // Utils.FirstCharUpper of its name, with the raw value.
                  default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
                } catch(Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            // An element written as a self-closing tag has no children or end tag, so reading
            // further would consume nodes that belong to the parent.
            if (isEmptyElement) return;
            // Each Read moves past this element's content in document order. The loop relies on
            // each child's LoadFromXml consuming through its own end tag, so the next EndElement
            // seen here is this element's own.
            while (r.Read()) {
                // Stops at this element's end tag, leaving the reader on it for the caller.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes are skipped; only elements become children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element's local name picks the class that ClassFactory creates.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list even if its own
                // loading throws.
                this.child.Add(ch);
                // Loads the child with the same handle that this object received.
                ch.LoadFromXml(r, Acihandle);            }
        }
        
        /// <summary>
        /// Always returns the literal "None", whatever dn or the parent holds.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }

        /// <summary>
        /// This array holds the same five privilege strings as the list passed to Meta below, but
        /// it is a separate array; changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Describes the type as output-only under version 102j. Its properties are the 44 metas
        /// listed in declaration order; childAction has no meta and is not among them. A new
        /// property needs its own meta added to this array as well as cases in LoadFromXml and
        /// WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats5min", "isisTreeCalcStats5min", "CDisisTreeCalcStats5min", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] {
            AvgCalcEffAvgMeta,
            AvgCalcEffBaseMeta,
            AvgCalcEffCumMeta,
            AvgCalcEffLastMeta,
            AvgCalcEffMaxMeta,
            AvgCalcEffMinMeta,
            AvgCalcEffPerMeta,
            AvgCalcEffRateMeta,
            AvgCalcEffSpctMeta,
            AvgCalcEffThrMeta,
            AvgCalcEffTrMeta,
            AvgCalcEffTrBaseMeta,
            CalcEffAvgMeta,
            CalcEffBaseMeta,
            CalcEffCumMeta,
            CalcEffLastMeta,
            CalcEffMaxMeta,
            CalcEffMinMeta,
            CalcEffPerMeta,
            CalcEffRateMeta,
            CalcEffSpctMeta,
            CalcEffThrMeta,
            CalcEffTrMeta,
            CalcEffTrBaseMeta,
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            RunsAvgMeta,
            RunsBaseMeta,
            RunsCumMeta,
            RunsLastMeta,
            RunsMaxMeta,
            RunsMinMeta,
            RunsPerMeta,
            RunsRateMeta,
            RunsSpctMeta,
            RunsThrMeta,
            RunsTrMeta,
            RunsTrBaseMeta,
            StatusMeta,
});
        
    }
}
