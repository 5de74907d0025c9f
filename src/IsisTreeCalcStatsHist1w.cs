/*
 * Holds one statistics record as a managed object whose values come only from XML. LoadFromXml
 * copies each known attribute of the current element into a typed private field and keeps unknown
 * or unparsable attributes as raw strings. It then builds one child object per nested element
 * through ClassFactory and lets each child read its own subtree. The getters expose the fields
 * read-only, and WriteXml turns them back into attributes in alphabetical order before writing the
 * children. MakeRn rebuilds the relative name from Index in the shape declared by Meta, so the
 * static metadata, the fields and the XML names must stay in step.
 */
namespace Calranex.Aci
{

    using System;
    using System.Xml;

    /// <summary>
    /// Every instance field here except childAction and the unused-looking ones has a matching
    /// *Meta entry and XML attribute name; dn, rn, status, child, dirtyMask0 and xtraProperty come
    /// from ManagedObject.
    /// </summary>
    public class IsisTreeCalcStatsHist1w : ManagedObject
    {
        /// <summary>
        /// The same privilege names are passed again as a separate array literal to Meta below. The
        /// two arrays are distinct objects, so changing one of them at run time leaves the other as
        /// it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};
        /// <summary>
        /// Each entry lists, in order: the property name, the XML attribute name, the CLR type, a
        /// version, the access type, a min and a max (null here), a regex pattern (null here),
        /// allowed constants, and a value range. The same pattern repeats for every property below.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Spct properties are ushort, so LoadFromXml parses them with ToUInt16. A value above
        /// 65535 overflows there and ends up as a raw string in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of named threshold tokens, from zero up to 57
        /// tokens followed by a comma, then at most one more token. "avgMajor,rateHigh" matches,
        /// and so does an empty string. LoadFromXml does not check the pattern; it stores the
        /// attribute text as it is.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Tr properties are signed (int here, long for RunsTr), so unlike the other counters
        /// they can hold negative values.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Cnt is ushort even though its declared range reaches 4294967295, so LoadFromXml rejects
        /// any value above 65535 for it.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties given a min of 0 and a max of 256, which the metadata
        /// carries as their length bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with AccessType.Naming. It fills the {index} slot of Meta's
        /// name template and is the one value MakeRn reads.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional three-digit
        /// milliseconds and an optional +HH:mm offset, for example 2000-01-31T23:59:59.123+00:00.
        /// ModTs also lists "defaultValue" and "never" as allowed constants besides the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no extra
        /// constants. They are kept as strings and are never parsed into dates.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Runs* counters are ulong, the widest of the three counter groups. LoadFromXml parses
        /// them with ToUInt64, so negative text fails and is kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The same threshold-token pattern as AvgCalcEffThr and CalcEffThr, applied to the Runs
        /// group.
        /// </summary>
        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Static field initializers run in textual order, so Meta has to stay below every *Meta it
        /// lists. Moved above them, its property array would hold nulls. The third argument is the
        /// relative-name template that MakeRn reproduces, and the second is the element name that
        /// WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist1w", "isisTreeCalcStatsHist1w", "HDisisTreeCalcStats1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {AvgCalcEffAvgMeta, AvgCalcEffCumMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, CalcEffAvgMeta, CalcEffCumMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsCumMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, StatusMeta});

        /// <summary>
        /// Leaves every field at its default (0 or null) until LoadFromXml fills it. This is the
        /// form a factory such as ClassFactory can create by name.
        /// </summary>
        public IsisTreeCalcStatsHist1w()
        {

        }

        /// <summary>
        /// Attaches the new object under pMo: it records the parent link first, then registers
        /// itself in the parent's children. A null pMo cannot work, because the second call
        /// dereferences it.
        /// </summary>
        public IsisTreeCalcStatsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The backing fields have no setters; apart from default values they change only in
        /// LoadFromXml.
        /// </summary>
        private uint avgCalcEffAvg;
        private uint avgCalcEffCum;
        private uint avgCalcEffMax;
        private uint avgCalcEffMin;
        private uint avgCalcEffPer;
        private double avgCalcEffRate;
        private ushort avgCalcEffSpct;
        private string avgCalcEffThr;
        private int avgCalcEffTr;
        private uint calcEffAvg;
        private uint calcEffCum;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        /// <summary>
        /// childAction is written and read as an XML attribute but has no *Meta entry in Meta's
        /// property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong runsAvg;
        private ulong runsCum;
        private ulong runsMax;
        private ulong runsMin;
        private ulong runsPer;
        private double runsRate;
        private ushort runsSpct;
        private string runsThr;
        private long runsTr;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0; no other shown code reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, which marks the object dirty for WriteXml(...,
        /// WriteXmlOption.Dirty), assuming the inherited IsDirty reads that mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The getters return the last value LoadFromXml parsed, or 0 if the attribute was missing
        /// or failed to parse.
        /// </summary>
        public uint AvgCalcEffAvg
        {
            get
            {
                return avgCalcEffAvg;
            }
        }

        public uint AvgCalcEffCum
        {
            get
            {
                return avgCalcEffCum;
            }
        }

        public uint AvgCalcEffMax
        {
            get
            {
                return avgCalcEffMax;
            }
        }

        public uint AvgCalcEffMin
        {
            get
            {
                return avgCalcEffMin;
            }
        }

        public uint AvgCalcEffPer
        {
            get
            {
                return avgCalcEffPer;
            }
        }

        public double AvgCalcEffRate
        {
            get
            {
                return avgCalcEffRate;
            }
        }

        public ushort AvgCalcEffSpct
        {
            get
            {
                return avgCalcEffSpct;
            }
        }

        /// <summary>
        /// Null until an avgCalcEffThr attribute is read; the raw text is kept without checking it
        /// against the threshold pattern in its metadata.
        /// </summary>
        public string AvgCalcEffThr
        {
            get
            {
                return avgCalcEffThr;
            }
        }

        public int AvgCalcEffTr
        {
            get
            {
                return avgCalcEffTr;
            }
        }

        public uint CalcEffAvg
        {
            get
            {
                return calcEffAvg;
            }
        }

        public uint CalcEffCum
        {
            get
            {
                return calcEffCum;
            }
        }

        public uint CalcEffMax
        {
            get
            {
                return calcEffMax;
            }
        }

        public uint CalcEffMin
        {
            get
            {
                return calcEffMin;
            }
        }

        public uint CalcEffPer
        {
            get
            {
                return calcEffPer;
            }
        }

        public double CalcEffRate
        {
            get
            {
                return calcEffRate;
            }
        }

        public ushort CalcEffSpct
        {
            get
            {
                return calcEffSpct;
            }
        }

        public string CalcEffThr
        {
            get
            {
                return calcEffThr;
            }
        }

        public int CalcEffTr
        {
            get
            {
                return calcEffTr;
            }
        }

        /// <summary>
        /// Limited to derived and same-assembly code, unlike the other getters, yet it is still
        /// written to and read from XML like the public values.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, so two siblings with the same
        /// Index would get the same rn.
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
        /// Kept as the raw attribute string; a value such as "never" passes through unchanged
        /// because nothing parses it.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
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

        public ulong RunsAvg
        {
            get
            {
                return runsAvg;
            }
        }

        public ulong RunsCum
        {
            get
            {
                return runsCum;
            }
        }

        public ulong RunsMax
        {
            get
            {
                return runsMax;
            }
        }

        public ulong RunsMin
        {
            get
            {
                return runsMin;
            }
        }

        public ulong RunsPer
        {
            get
            {
                return runsPer;
            }
        }

        public double RunsRate
        {
            get
            {
                return runsRate;
            }
        }

        public ushort RunsSpct
        {
            get
            {
                return runsSpct;
            }
        }

        public string RunsThr
        {
            get
            {
                return runsThr;
            }
        }

        public long RunsTr
        {
            get
            {
                return runsTr;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child list, which childWriteXml later serializes. Unlike the
        /// parent constructor, it does not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the element name "isisTreeCalcStatsHist1w", the same name Meta declares, so output
        /// written here can be read back by name through ClassFactory.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcStatsHist1w", option);
        }

        /// <summary>
        /// localName lets a caller write the same content under another element name. With
        /// WriteXmlOption.All every attribute is written; with Dirty only the children are written,
        /// and only when the object is dirty.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element or its
            // children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!IsDirty())
                {
                    return;
                }
            }

            // From here on the element always gets an end tag, because WriteEndElement runs
            // unconditionally at the end.
            w.WriteStartElement(localName);

            // Every attribute below has the same guard, so for any option other than All the
            // element carries no attributes and only the children are written.
            if (WriteXmlOption.All == option)
            {
                 // XmlConvert formats numbers culture-independently, matching the XmlConvert.To*
                 // parsing in LoadFromXml. The casts repeat the field's own type and change
                 // nothing.
                 w.WriteAttributeString("avgCalcEffAvg", System.Xml.XmlConvert.ToString((uint)avgCalcEffAvg));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffCum", System.Xml.XmlConvert.ToString((uint)avgCalcEffCum));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffMax", System.Xml.XmlConvert.ToString((uint)avgCalcEffMax));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffMin", System.Xml.XmlConvert.ToString((uint)avgCalcEffMin));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffPer", System.Xml.XmlConvert.ToString((uint)avgCalcEffPer));
            }

            if (WriteXmlOption.All == option)
            {
                 // Doubles round-trip through XmlConvert, so a value written here parses back to
                 // the same number in LoadFromXml.
                 w.WriteAttributeString("avgCalcEffRate", System.Xml.XmlConvert.ToString((double)avgCalcEffRate));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffSpct", System.Xml.XmlConvert.ToString((ushort)avgCalcEffSpct));
            }

            if (WriteXmlOption.All == option)
            {
                 // String attributes are written as they are held, with no check against the
                 // threshold pattern.
                 w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("avgCalcEffTr", System.Xml.XmlConvert.ToString((int)avgCalcEffTr));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffAvg", System.Xml.XmlConvert.ToString((uint)calcEffAvg));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffCum", System.Xml.XmlConvert.ToString((uint)calcEffCum));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffMax", System.Xml.XmlConvert.ToString((uint)calcEffMax));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffMin", System.Xml.XmlConvert.ToString((uint)calcEffMin));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffPer", System.Xml.XmlConvert.ToString((uint)calcEffPer));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffRate", System.Xml.XmlConvert.ToString((double)calcEffRate));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffSpct", System.Xml.XmlConvert.ToString((ushort)calcEffSpct));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffThr", calcEffThr);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("calcEffTr", System.Xml.XmlConvert.ToString((int)calcEffTr));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            }

            if (WriteXmlOption.All == option)
            {
                 // dn is written before rn because of the alphabetical order. LoadFromXml depends
                 // on that, since its rn case reads this.dn.
                 w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            // When rn is empty but dn is set, rn is derived from dn instead of being written
            // empty.
            if (WriteXmlOption.All == option)
            {
                 // The pattern removes everything up to the last "/" that lies outside square
                 // brackets, using a balancing group to track bracket depth. For dn
                 // "a/b[x/y]/c-[p/q]", the last top-level slash is the one before "c-", so rn
                 // becomes "c-[p/q]". For "topology/pod-1/HDisisTreeCalcStats1w-3" it gives
                 // "HDisisTreeCalcStats1w-3". If dn has no top-level slash, dn is returned whole.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsAvg", System.Xml.XmlConvert.ToString((ulong)runsAvg));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsCum", System.Xml.XmlConvert.ToString((ulong)runsCum));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsMax", System.Xml.XmlConvert.ToString((ulong)runsMax));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsMin", System.Xml.XmlConvert.ToString((ulong)runsMin));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsPer", System.Xml.XmlConvert.ToString((ulong)runsPer));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsRate", System.Xml.XmlConvert.ToString((double)runsRate));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsSpct", System.Xml.XmlConvert.ToString((ushort)runsSpct));
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsThr", runsThr);
            }

            if (WriteXmlOption.All == option)
            {
                 w.WriteAttributeString("runsTr", System.Xml.XmlConvert.ToString((long)runsTr));
            }

            if (WriteXmlOption.All == option)
            {
                 // status is written last, after every value attribute, and before the child
                 // elements.
                 w.WriteAttributeString("status", status);
            }

            // The children are written inside this element, after its attributes; they must come
            // after the last WriteAttributeString.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes, then the children, and returns after consuming this element's end tag, or on
        /// the last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element.
            var srcIsEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and later passed to each child's
            // LoadFromXml, so the whole subtree shares it.
            this.SetHandle(Acihandle);

            // Attributes are read in document order. A repeated known attribute keeps its last
            // value, and rn sees only the dn read before it.
            while(r.MoveToNextAttribute())
            {
                // Each attribute is handled alone, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                        case "avgCalcEffAvg":
                             // XmlConvert rejects text that is not a valid unsigned 32-bit number,
                             // such as "-1" or "4294967296". The exception is caught below and the
                             // field keeps its previous value.
                             this.avgCalcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "avgCalcEffCum":
                             this.avgCalcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "avgCalcEffMax":
                             this.avgCalcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "avgCalcEffMin":
                             this.avgCalcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "avgCalcEffPer":
                             this.avgCalcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "avgCalcEffRate":
                             // Uses XML number syntax with a dot decimal separator, whatever the
                             // current culture.
                             this.avgCalcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "avgCalcEffSpct":
                             // For example "70000" overflows ushort, so avgCalcEffSpct keeps its
                             // old value and xtraProperty["AvgCalcEffSpct"] receives "70000".
                             this.avgCalcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "avgCalcEffThr":
                             this.avgCalcEffThr = r.Value;
                            break;

                        case "avgCalcEffTr":
                             this.avgCalcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;

                        case "calcEffAvg":
                             this.calcEffAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "calcEffCum":
                             this.calcEffCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "calcEffMax":
                             this.calcEffMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "calcEffMin":
                             this.calcEffMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "calcEffPer":
                             this.calcEffPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "calcEffRate":
                             this.calcEffRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "calcEffSpct":
                             this.calcEffSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "calcEffThr":
                             this.calcEffThr = r.Value;
                            break;

                        case "calcEffTr":
                             this.calcEffTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;

                        case "childAction":
                             this.childAction = r.Value;
                            break;

                        case "cnt":
                             this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                             // dn has to be set before rn is read for the derivation on the rn
                             // case to use it; the XML written by WriteXml keeps that order.
                             this.dn = r.Value;
                            break;

                        case "index":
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
                             // An empty rn attribute is replaced by the tail of the dn read so
                             // far, with the same bracket-aware pattern WriteXml uses. If dn has
                             // not been read yet, rn stays empty.
                             this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "runsAvg":
                             this.runsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "runsCum":
                             this.runsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "runsMax":
                             this.runsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "runsMin":
                             this.runsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "runsPer":
                             this.runsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "runsRate":
                             this.runsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "runsSpct":
                             this.runsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "runsThr":
                             this.runsThr = r.Value;
                            break;

                        case "runsTr":
                             this.runsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "status":
                             this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased: "foo" is stored as "Foo". An exception from Add is
                            // handled by the catch below.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
               {
                    // Any exception from the switch, whether a failed conversion or a throwing
                    // Add, lands here. The raw text is stored with the indexer, so a repeated name
                    // overwrites the earlier value instead of failing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }

            // An empty element has no children or end tag to read, so it returns while the reader
            // is still on the attributes.
            if (srcIsEmpty)
                return;

            // Each Read moves to the next node at this level, because every child's LoadFromXml
            // consumes its own subtree before returning.
            while(r.Read())
            {
                // The first end tag reached here is this element's own, since the children have
                // already consumed theirs.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the concrete type, so a child is loaded only as the class
                // ClassFactory maps that name to.
                AciBase childObject = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its loading throws partway.
                child.Add(childObject);
                // The child reads from its start tag through its end tag, which leaves the reader
                // where the next Read continues this loop.
                childObject.LoadFromXml(r, Acihandle);
            }



        }

        /// <summary>
        /// Fills Meta's template "HDisisTreeCalcStats1w-{index}" from index; for index 5 the result
        /// is "HDisisTreeCalcStats1w-5".
        /// </summary>
        public override string MakeRn()
        {
            
          // ushort.ToString gives plain digits with no sign or group separators, so the name has
          // the same form in any culture.
          return string.Format("HDisisTreeCalcStats1w-{0}",index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None"; it does not read dn, rn or the parent.
        /// </summary>
        public string MakePDn()
        {
            // With no placeholders in the format, string.Format returns the text unchanged.
            return string.Format("None");
        }
    }

}
