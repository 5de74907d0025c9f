/*
 * Holds one weekly record of system load statistics, read from XML and written back to XML. The
 * figures are the 1-, 5- and 15-minute load averages plus running and total process counts, each
 * kept as Avg, Max, Min, Spct, Thr and Tr values. LoadFromXml copies recognised attributes into
 * the private fields and puts unrecognised or unparsable ones in xtraProperty, then builds each
 * nested element through ClassFactory and loads it recursively. WriteXml emits the same fields as
 * attributes in alphabetical order and then delegates to the children. The static AciPropertyMeta
 * entries and Meta describe every property, with Meta's naming pattern matching MakeRn's output.
 * No setters exist, so the fields change only through LoadFromXml.
 */
using System;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    /// 1week load history related information will be stored in this managed object. 
    ///</summary>
    public class ProcSysLoadHist1w : ManagedObject
    {
        /// <summary>
        /// Filled only from the "childAction" attribute and written back as the first attribute
        /// when every attribute is written; it has no entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Unsigned 16-bit counters parsed with XmlConvert.ToUInt16, so an attribute above 65535 or
        /// below 0 fails to convert and lands in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private ushort index;
        /// <summary>
        /// Parsed as a 32-bit unsigned value; it is kept only for reporting and no method in this
        /// class reads it.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// Each load window (15m, 1m, 5m) has the same six fields: Avg, Max and Min as doubles,
        /// Spct as ushort, Thr as raw text and Tr as double.
        /// </summary>
        private double loadAverage15mAvg;
        private double loadAverage15mMax;
        private double loadAverage15mMin;
        private ushort loadAverage15mSpct;
        private string loadAverage15mThr;
        private double loadAverage15mTr;
        private double loadAverage1mAvg;
        private double loadAverage1mMax;
        private double loadAverage1mMin;
        private ushort loadAverage1mSpct;
        private string loadAverage1mThr;
        private double loadAverage1mTr;
        private double loadAverage5mAvg;
        private double loadAverage5mMax;
        private double loadAverage5mMin;
        private ushort loadAverage5mSpct;
        private string loadAverage5mThr;
        private double loadAverage5mTr;
        /// <summary>
        /// The timestamps stay as strings exactly as received; nothing here parses them into
        /// DateTime, so no format checking happens on load.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Process-count statistics are unsigned 32-bit, but their Tr companions are signed int and
        /// may therefore hold negative values.
        /// </summary>
        private UInt32 runProcAvg;
        private UInt32 runProcMax;
        private UInt32 runProcMin;
        private ushort runProcSpct;
        private string runProcThr;
        private int runProcTr;
        private UInt32 totalProcAvg;
        private UInt32 totalProcMax;
        private UInt32 totalProcMin;
        private ushort totalProcSpct;
        private string totalProcThr;
        private int totalProcTr;
        /// <summary>
        /// The value that MarkDirty copies into the inherited dirtyMask0; nothing in this class
        /// reads individual bits of it.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;
        /// <summary>
        /// Read-only accessors over the private fields; the values come only from LoadFromXml or
        /// keep their type defaults (0, 0.0 or null) until it runs.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        public double LoadAverage15mAvg { get { return loadAverage15mAvg; } }
        public double LoadAverage15mMax { get { return loadAverage15mMax; } }
        public double LoadAverage15mMin { get { return loadAverage15mMin; } }
        public ushort LoadAverage15mSpct { get { return loadAverage15mSpct; } }
        public string LoadAverage15mThr { get { return loadAverage15mThr; } } 
        public double LoadAverage15mTr { get { return loadAverage15mTr; } }
        public double LoadAverage1mAvg { get { return loadAverage1mAvg; } }
        public double LoadAverage1mMax { get { return loadAverage1mMax; } }
        public double LoadAverage1mMin { get { return loadAverage1mMin; } }
        public ushort LoadAverage1mSpct { get { return loadAverage1mSpct; } }
        public string LoadAverage1mThr { get { return loadAverage1mThr; } } 
        public double LoadAverage1mTr { get { return loadAverage1mTr; } }
        public double LoadAverage5mAvg { get { return loadAverage5mAvg; } }
        public double LoadAverage5mMax { get { return loadAverage5mMax; } }
        public double LoadAverage5mMin { get { return loadAverage5mMin; } }
        public ushort LoadAverage5mSpct { get { return loadAverage5mSpct; } }
        public string LoadAverage5mThr { get { return loadAverage5mThr; } } 
        public double LoadAverage5mTr { get { return loadAverage5mTr; } }
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// 1week interval end time
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// 1week interval start time
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        public UInt32 RunProcAvg { get { return runProcAvg; } }
        public UInt32 RunProcMax { get { return runProcMax; } }
        public UInt32 RunProcMin { get { return runProcMin; } }
        public ushort RunProcSpct { get { return runProcSpct; } }
        public string RunProcThr { get { return runProcThr; } } 
        public int RunProcTr { get { return runProcTr; } }
        public UInt32 TotalProcAvg { get { return totalProcAvg; } }
        public UInt32 TotalProcMax { get { return totalProcMax; } }
        public UInt32 TotalProcMin { get { return totalProcMin; } }
        public ushort TotalProcSpct { get { return totalProcSpct; } }
        public string TotalProcThr { get { return totalProcThr; } } 
        public int TotalProcTr { get { return totalProcTr; } }
        /// <summary>
        /// Hides the base member with new, so code that sees the object through a base-class
        /// reference reaches the base version, not this field.
        /// </summary>
        new protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Same two role names as the privilege list passed to Meta; the array is public and
        /// mutable, so a change here does not alter Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };
        /// <summary>
        /// Creates a detached object with no parent link; LoadFromXml or the caller must supply the
        /// content afterwards.
        /// </summary>
        public ProcSysLoadHist1w() :
                base()
        {
        }
        /// <summary>
        /// Creates the object already attached to pMo, so the parent knows the child and the child
        /// knows the parent.
        /// </summary>
        public ProcSysLoadHist1w(ManagedObject pMo):
                base()
        {
            // The parent link is set before the object is registered in pMo, so when pMo receives
            // it the object already points back to its parent.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks the object as changed so that WriteXml with WriteXmlOption.Dirty does not skip it,
        /// provided the inherited IsDirty looks at dirtyMask0.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits previously in dirtyMask0 are replaced by
            // FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every property entry has the same shape: property name, XML attribute name, CLR type,
        /// version tag, access kind, two optional numeric slots, an optional regex, a string list
        /// and a range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Dn and Rn are the only entries that put 0 and 256 in the two numeric slots; every other
        /// entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Index is the only property marked Naming, and its value fills the {index} slot of Meta's
        /// naming pattern and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Accepts a comma-separated list of the listed tokens: up to 57 tokens each followed by a
        /// comma, then at most one final token. That allows at most 58 entries, such as
        /// "maxCrit,avgWarn", and the empty string also satisfies it.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Same token-list pattern as LoadAverage15mThrMeta; the four process and load Thr
        /// properties share one pattern text.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, then T and hh:mm:ss,
        /// with optional three-digit milliseconds and an optional +hh:mm offset. Only ModTs also
        /// lists the words defaultValue and never, which that pattern itself would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Same timestamp pattern as ModTs but with an empty word list, so only text of the
        /// timestamp shape is described for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Describes the inherited rn member; WriteXml and LoadFromXml can fill it from dn when it
        /// is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Declared as int, unlike the UInt32 counts it accompanies, matching the signed runProcTr
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Ties the class to the XML element name "procSysLoadHist1w" and the naming pattern
        /// "HDprocSysLoad1w-{index}", marks it OutputOnly and grants the admin and ops roles. It
        /// lists the property metas in the same alphabetical order in which WriteXml emits
        /// attributes; childAction is absent from the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoadHist1w", "procSysLoadHist1w", "HDprocSysLoad1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage1mAvgMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage5mAvgMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, StatusMeta, TotalProcAvgMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta} );

        /// <summary>
        /// Hides the base AddChild with new, so the call resolves here only when the static type is
        /// ProcSysLoadHist1w.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            // Only appends to the child collection; unlike the pMo constructor it does not call
            // SetParentManagedObject on the added object.
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "procSysLoadHist1w" as the element name, the same XML name that Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "procSysLoadHist1w", option);
        }
        /// <summary>
        /// The caller chooses the element name, so the same content can be written under another
        /// tag, for example when a parent writes it as a nested element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all: no element, no
            // attributes and no children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // Every attribute write below is guarded by option == All, so with any other option
            // only this element, the children's output and the end tag are produced.
            w.WriteStartElement(localName);

            // childAction is written first so the attribute order matches the alphabetical order
            // of Meta's list, with childAction ahead of it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes numbers in a culture-invariant form, so LoadFromXml's
                // XmlConvert parsers can read the text back whatever the machine's culture.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(loadAverage15mAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(loadAverage15mMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(loadAverage15mMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(loadAverage15mSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Thr values are written verbatim, without checking them against the token pattern
                // in LoadAverage15mThrMeta.
                w.WriteAttributeString("loadAverage15mThr", loadAverage15mThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(loadAverage15mTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(loadAverage1mAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(loadAverage1mMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(loadAverage1mMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(loadAverage1mSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mThr", loadAverage1mThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(loadAverage1mTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(loadAverage5mAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(loadAverage5mMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(loadAverage5mMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(loadAverage5mSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mThr", loadAverage5mThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(loadAverage5mTr));
            }
            if (option == WriteXmlOption.All)
            {
                // Timestamps are written exactly as they were read, with no reformatting.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex removes the longest prefix ending in a
                // slash that lies outside square brackets. For example,
                // "sys/procsys/HDprocSysLoad1w-5" gives "HDprocSysLoad1w-5", and "a/b-[x/y]" gives
                // "b-[x/y]" because the bracketed slash is unbalanced at that point. The derived
                // value is written but not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcAvg", XmlConvert.ToString(runProcAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcMax", XmlConvert.ToString(runProcMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcMin", XmlConvert.ToString(runProcMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcSpct", XmlConvert.ToString(runProcSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcThr", runProcThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("runProcTr", XmlConvert.ToString(runProcTr));
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the inherited member, not from a field declared in this class.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(totalProcAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcMax", XmlConvert.ToString(totalProcMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcMin", XmlConvert.ToString(totalProcMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(totalProcSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcThr", totalProcThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalProcTr", XmlConvert.ToString(totalProcTr));
            }
            // Children are written inside this element with the same option, so a Dirty pass
            // filters each child by its own dirty state.
            childWriteXml(w, option);
            // The end tag is written after the children, so child elements nest inside this
            // element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element; it reads attributes
        /// first and then any nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false, and a self-closing element would then
            // be read past its end.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed down to each
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            // Walks every attribute of the start element in document order; each attribute is
            // handled independently, so one bad value does not stop the rest.
            while (r.MoveToNextAttribute())
            {
                // Wraps each attribute so that a conversion failure or a failing insert is turned
                // into an xtraProperty entry instead of aborting the load.
                try
                {
                    // Matching is by exact, case-sensitive attribute name; for example "Cnt" with
                    // a capital C falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0-65535; for example "70000" overflows, cnt keeps its
                            // previous value and the catch records "70000" under "Cnt".
                            this.cnt = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "loadAverage15mAvg":
                            this.loadAverage15mAvg = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage15mMax":
                            this.loadAverage15mMax = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage15mMin":
                            this.loadAverage15mMin = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage15mSpct":
                            this.loadAverage15mSpct = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "loadAverage15mThr":
                            // Thr text is stored as received, without checking it against the
                            // token pattern in the metadata.
                            this.loadAverage15mThr = r.Value;
                            break;
                        case "loadAverage15mTr":
                            this.loadAverage15mTr = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage1mAvg":
                            this.loadAverage1mAvg = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage1mMax":
                            this.loadAverage1mMax = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage1mMin":
                            this.loadAverage1mMin = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage1mSpct":
                            this.loadAverage1mSpct = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "loadAverage1mThr":
                            this.loadAverage1mThr = r.Value;
                            break;
                        case "loadAverage1mTr":
                            this.loadAverage1mTr = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage5mAvg":
                            this.loadAverage5mAvg = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage5mMax":
                            this.loadAverage5mMax = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage5mMin":
                            this.loadAverage5mMin = XmlConvert.ToDouble(r.Value); 
                            break;
                        case "loadAverage5mSpct":
                            this.loadAverage5mSpct = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "loadAverage5mThr":
                            this.loadAverage5mThr = r.Value;
                            break;
                        case "loadAverage5mTr":
                            this.loadAverage5mTr = XmlConvert.ToDouble(r.Value); 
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
                            // Deriving rn from dn depends on attribute order: if the rn attribute
                            // comes before dn, then dn is still empty here and rn stays as the
                            // empty value. Once dn is known, the same prefix-stripping regex as in
                            // WriteXml applies.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runProcAvg":
                            this.runProcAvg = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "runProcMax":
                            this.runProcMax = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "runProcMin":
                            this.runProcMin = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "runProcSpct":
                            this.runProcSpct = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "runProcThr":
                            this.runProcThr = r.Value;
                            break;
                        case "runProcTr":
                            // Parsed as a signed 32-bit integer, so a negative value such as "-3"
                            // is accepted, unlike the unsigned counts.
                            this.runProcTr = XmlConvert.ToInt32(r.Value); 
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalProcAvg":
                            this.totalProcAvg = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "totalProcMax":
                            this.totalProcMax = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "totalProcMin":
                            this.totalProcMin = XmlConvert.ToUInt32(r.Value); 
                            break;
                        case "totalProcSpct":
                            this.totalProcSpct = XmlConvert.ToUInt16(r.Value); 
                            break;
                        case "totalProcThr":
                            this.totalProcThr = r.Value;
                            break;
                        case "totalProcTr":
                            this.totalProcTr = XmlConvert.ToInt32(r.Value); 
                            break;
                        // Unknown attributes are kept under the name passed through
                        // Utils.FirstCharUpper so they are not lost; if Add throws, for example on
                        // a duplicate key, the catch below stores the value instead.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer assignment overwrites any earlier value under the same key, so a
                    // repeated or failing attribute keeps its last raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }
            // Each Read advances from the last attribute or from the previous child's final node
            // to the next node inside this element.
            while (r.Read())
            {

                // Reaching this element's end tag finishes the load and leaves the reader on that
                // end tag for the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comments between child elements are skipped rather than
                // treated as children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    // Consume spurious text.
                    continue;
                }
                // The element name selects the child's class through ClassFactory; the child is
                // added before it loads, so it is already in the collection if its load throws.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                this.child.Add(_child);
                // The recursive load consumes the child's subtree. The next Read here then moves
                // past it, which requires the child to stop on its own end tag the same way this
                // method does.
                _child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index, following the "HDprocSysLoad1w-{index}" pattern in
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            // For example, index 5 gives "HDprocSysLoad1w-5"; a ushort prints without group
            // separators, so the text is the same under any culture.
            return string.Format("HDprocSysLoad1w-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the same fixed parent path for every instance, whatever the object's own dn or
        /// index.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns the format text unchanged, so this is the
            // literal "sys/procsys".
            return string.Format("sys/procsys");
        }
    }
}
