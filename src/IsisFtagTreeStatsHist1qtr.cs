/*
 * Holds one read-only set of penalty statistics for a single history slot, filled from an XML
 * element and written back out as one. LoadFromXml copies each known attribute into a typed field,
 * moves unknown or unparsable attributes into xtraProperty, and then builds a child object for
 * each nested element through ClassFactory. WriteXml emits the fields as attributes, but only for
 * the full form, and then writes the children. MarkDirty and IsDirty decide whether the dirty-only
 * form writes anything at all. The static meta objects describe each property's type, access and
 * value pattern, and MakeRn builds the relative name from index, so index must be loaded before a
 * name is made.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Used to container stats in 15 minute interval for the past 48 hours
    /// </summary>
    public class IsisFtagTreeStatsHist1qtr : ManagedObject {
        /// <summary>
        /// Holds the same five privilege names as the privilege list passed to Meta below; the two
        /// arrays are separate literals, so a change to one has to be copied to the other by hand.
        /// The new modifier hides a same-named static member inherited from the base class.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
        /// <summary>
        /// Every field below starts at its type's default (0, 0.0 or null) and is assigned only in
        /// LoadFromXml; the properties have getters but no setters, so reading XML is the only way
        /// these values change once the object exists.
        /// </summary>
        private ulong curMaxPenaltyMax;
        private string modTs;
        private ushort avgAvgPenaltySpct;
        private int curAvgPenaltyTr;
        private ushort avgMaxPenaltySpct;
        private uint avgMaxPenaltyPer;
        private int avgMaxPenaltyTr;
        private ushort curAvgPenaltySpct;
        private int avgAvgPenaltyTr;
        private uint lastCollOffset;
        /// <summary>
        /// The five numeric CurMaxPenalty values (Max, Avg, Cum, Min, Per) are ulong and parsed
        /// with ToUInt64, while the matching AvgMaxPenalty, CurAvgPenalty and AvgAvgPenalty values
        /// are uint; changing a field's type means changing its XmlConvert call in LoadFromXml as
        /// well.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        /// <summary>
        /// Naming value used by MakeRn. As a ushort it holds 0 to 65535; an attribute such as
        /// index="70000" makes ToUInt16 throw, and the catch in LoadFromXml leaves this field at
        /// its earlier value.
        /// </summary>
        private ushort index;
        private uint curAvgPenaltyMax;
        private double avgMaxPenaltyRate;
        private ulong curMaxPenaltyCum;
        private double curMaxPenaltyRate;
        private uint avgAvgPenaltyPer;
        private uint avgAvgPenaltyMax;
        private string curMaxPenaltyThr;
        private ushort curMaxPenaltySpct;
        private uint curAvgPenaltyMin;
        /// <summary>
        /// ushort, so a count above 65535 cannot be stored here; it ends up in xtraProperty under
        /// "Cnt" instead.
        /// </summary>
        private ushort cnt;
        private string curAvgPenaltyThr;
        private double curAvgPenaltyRate;
        private string avgAvgPenaltyThr;
        private double avgAvgPenaltyRate;
        private string avgMaxPenaltyThr;
        private uint avgMaxPenaltyMin;
        private uint avgAvgPenaltyAvg;
        private ulong curMaxPenaltyMin;
        private uint avgAvgPenaltyMin;
        /// <summary>
        /// The only long among the four Tr fields; the other three are int, which is why
        /// LoadFromXml reads this one with ToInt64 and the rest with ToInt32.
        /// </summary>
        private long curMaxPenaltyTr;
        private string repIntvStart;
        private string repIntvEnd;
        private ulong curMaxPenaltyPer;
        private uint curAvgPenaltyCum;
        private uint avgAvgPenaltyCum;
        private uint avgMaxPenaltyCum;
        private uint curAvgPenaltyAvg;
        /// <summary>
        /// Read from and written to XML like the statistics, but exposed only through the protected
        /// internal ChildAction property.
        /// </summary>
        private string childAction;
        private uint curAvgPenaltyPer;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyAvg;

        // Constructor
        public IsisFtagTreeStatsHist1qtr() {
        }

        /// <summary>
        /// Links both ways: records pMo as this object's parent, then registers this object with
        /// pMo. pMo is dereferenced in the second call, so a null argument ends in a
        /// NullReferenceException no later than that line.
        /// </summary>
        public IsisFtagTreeStatsHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Like every property below, only a getter over a field that LoadFromXml fills; the value
        /// stays 0 until a curMaxPenaltyMax attribute has been read.
        /// </summary>
        public ulong CurMaxPenaltyMax {
            get {
                return curMaxPenaltyMax;
            }
        }

        /// <summary>
        /// Time stamp that the policy was last modified
        /// </summary>
        public string ModTs {
            // Returns the raw attribute text; no date parsing takes place, and null is returned if
            // the attribute was never read.
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Average of all the sample percentages
        /// </summary>
        public ushort AvgAvgPenaltySpct {
            get {
                return avgAvgPenaltySpct;
            }
        }

        /// <summary>
        /// Signed, unlike most of the statistics, so a negative value from the XML is kept as it
        /// is.
        /// </summary>
        public int CurAvgPenaltyTr {
            get {
                return curAvgPenaltyTr;
            }
        }

        /// <summary>
        /// Average of all the sample percentages
        /// </summary>
        public ushort AvgMaxPenaltySpct {
            get {
                return avgMaxPenaltySpct;
            }
        }

        /// <summary>
        /// A plain uint copy of the avgMaxPenaltyPer attribute; 0 when the attribute is absent or
        /// fails to parse.
        /// </summary>
        public uint AvgMaxPenaltyPer {
            get {
                return avgMaxPenaltyPer;
            }
        }

        public int AvgMaxPenaltyTr {
            get {
                return avgMaxPenaltyTr;
            }
        }

        /// <summary>
        /// Average of all the sample percentages
        /// </summary>
        public ushort CurAvgPenaltySpct {
            get {
                return curAvgPenaltySpct;
            }
        }

        public int AvgAvgPenaltyTr {
            get {
                return avgAvgPenaltyTr;
            }
        }

        /// <summary>
        /// uint read with ToUInt32; a negative number in the XML fails to parse and is kept in
        /// xtraProperty instead.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public ulong CurMaxPenaltyAvg {
            get {
                return curMaxPenaltyAvg;
            }
        }

        /// <summary>
        /// Historical statistics index
        /// </summary>
        public ushort Index {
            // Also the value MakeRn formats into the relative name, so this getter and MakeRn
            // always agree.
            get {
                return index;
            }
        }

        /// <summary>
        /// Maximum of all the maximum sample values.
        /// </summary>
        public uint CurAvgPenaltyMax {
            get {
                return curAvgPenaltyMax;
            }
        }

        public double AvgMaxPenaltyRate {
            get {
                return avgMaxPenaltyRate;
            }
        }

        /// <summary>
        /// Cumulative sum of all delta samples values
        /// </summary>
        public ulong CurMaxPenaltyCum {
            get {
                return curMaxPenaltyCum;
            }
        }

        public double CurMaxPenaltyRate {
            get {
                return curMaxPenaltyRate;
            }
        }

        public uint AvgAvgPenaltyPer {
            get {
                return avgAvgPenaltyPer;
            }
        }

        /// <summary>
        /// Maximum of all the maximum sample values.
        /// </summary>
        public uint AvgAvgPenaltyMax {
            get {
                return avgAvgPenaltyMax;
            }
        }

        /// <summary>
        /// Threshold of the Maximum of all the maximum sample values.
        /// Possible values are:
        /// unspecified
        /// normal
        /// minor
        /// warning
        /// major
        /// crit
        /// recovering
        /// </summary>
        public string CurMaxPenaltyThr {
            // Returned exactly as stored; LoadFromXml does not check the text against the values
            // listed above or against CurMaxPenaltyThrMeta's pattern.
            get {
                return curMaxPenaltyThr;
            }
        }

        /// <summary>
        /// Average of all the sample percentages
        /// </summary>
        public ushort CurMaxPenaltySpct {
            get {
                return curMaxPenaltySpct;
            }
        }

        /// <summary>
        /// Current Minimum of AvgPenalty
        /// </summary>
        public uint CurAvgPenaltyMin {
            get {
                return curAvgPenaltyMin;
            }
        }

        /// <summary>
        /// The Number of sample readings taken over the interval
        /// </summary>
        public ushort Cnt {
            // A ushort, so it is never negative; 0 both when no samples were reported and when the
            // attribute is absent.
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Threshold of Average of all the sample values in the interval
        /// Possible values are:
        /// unspecified
        /// normal
        /// minor
        /// warning
        /// major
        /// crit
        /// recovering
        /// </summary>
        public string CurAvgPenaltyThr {
            get {
                return curAvgPenaltyThr;
            }
        }

        /// <summary>
        /// Rate of change between the last two available samples
        /// </summary>
        public double CurAvgPenaltyRate {
            get {
                return curAvgPenaltyRate;
            }
        }

        /// <summary>
        /// null until an avgAvgPenaltyThr attribute has been read; WriteXml then passes that null
        /// to WriteAttributeString.
        /// </summary>
        public string AvgAvgPenaltyThr {
            get {
                return avgAvgPenaltyThr;
            }
        }

        /// <summary>
        /// Average of all the rate of change samples
        /// </summary>
        public double AvgAvgPenaltyRate {
            get {
                return avgAvgPenaltyRate;
            }
        }

        public string AvgMaxPenaltyThr {
            get {
                return avgMaxPenaltyThr;
            }
        }

        public uint AvgMaxPenaltyMin {
            get {
                return avgMaxPenaltyMin;
            }
        }

        /// <summary>
        /// Average of all the sample values in the interval
        /// </summary>
        public uint AvgAvgPenaltyAvg {
            get {
                return avgAvgPenaltyAvg;
            }
        }

        public ulong CurMaxPenaltyMin {
            get {
                return curMaxPenaltyMin;
            }
        }

        public uint AvgAvgPenaltyMin {
            get {
                return avgAvgPenaltyMin;
            }
        }

        /// <summary>
        /// Unlike the other three Tr getters, this one returns a long.
        /// </summary>
        public long CurMaxPenaltyTr {
            get {
                return curMaxPenaltyTr;
            }
        }

        /// <summary>
        /// The reporting interval start time
        /// </summary>
        public string RepIntvStart {
            // Kept as the raw attribute text, not a DateTime, so callers that compare intervals
            // must parse it themselves.
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// The reporting interval end time
        /// </summary>
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        public ulong CurMaxPenaltyPer {
            get {
                return curMaxPenaltyPer;
            }
        }

        public uint CurAvgPenaltyCum {
            get {
                return curAvgPenaltyCum;
            }
        }

        /// <summary>
        /// Sum of all samples averages values
        /// </summary>
        public uint AvgAvgPenaltyCum {
            get {
                return avgAvgPenaltyCum;
            }
        }

        public uint AvgMaxPenaltyCum {
            get {
                return avgMaxPenaltyCum;
            }
        }

        /// <summary>
        /// The average of all the sample averages in an interval
        /// </summary>
        public uint CurAvgPenaltyAvg {
            get {
                return curAvgPenaltyAvg;
            }
        }

        /// <summary>
        /// protected internal rather than public, so only derived types and code in the same
        /// assembly can read it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public uint CurAvgPenaltyPer {
            get {
                return curAvgPenaltyPer;
            }
        }

        /// <summary>
        /// Maximum of all the maximum sample values.
        /// </summary>
        public uint AvgMaxPenaltyMax {
            get {
                return avgMaxPenaltyMax;
            }
        }

        /// <summary>
        /// Average of all the maximum sample values within the interval.
        /// </summary>
        public uint AvgMaxPenaltyAvg {
            get {
                return avgMaxPenaltyAvg;
            }
        }

        /// <summary>
        /// Holds 15, which sets the four lowest bits; MarkDirty assigns it to dirtyMask0 whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Replaces dirtyMask0 outright instead of combining with its old bits, so after this call
        /// the mask is exactly 15, whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each meta passes the property name, the XML attribute name, the CLR type,
        /// _VersionMeta.Version102j, the access kind, two slots that are null here, a pattern or
        /// null, a string list and a range list. The range list is "0-4294967295", the full UInt32
        /// span, on every meta, including the string, double and ulong ones.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minute and second 00 to 59, an optional three-digit fraction and an optional offset
        /// written only with a plus sign. This is the only meta whose string list holds values,
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only meta with ReadWrite access. The pattern allows up to two comma-terminated words
        /// from created, modified and deleted plus an optional final word, so "created,modified"
        /// matches and "created,modified,deleted" matches as well.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The only meta with Naming access; its XML name fills the {index} slot in Meta's rn
        /// pattern, which MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern allows a comma-separated list of up to 58 tokens, 57 comma-terminated ones
        /// plus an optional last one. Each token is one of the listed names, which join a statistic
        /// such as max, avg or rate with a level such as Crit, Warn or Recovering.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same token list and 58-token limit as CurMaxPenaltyThrMeta; all four Thr metas share
        /// this pattern.
        /// </summary>
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Declares typeof(long), matching the field and the ToInt64 parse in LoadFromXml, where
        /// the other Tr metas declare int.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,null,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u in the two slots that every other
        /// meta leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u,256u,null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u,256u,null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class to the element name isisFtagTreeStatsHist1qtr, the rn pattern
        /// HDisisFtagTreeStats1qtr-{index} that MakeRn builds, OutputOnly access and the same
        /// privilege names as AccessPrivilege. The property array lists all 45 metas in
        /// alphabetical order, including Status, Dn and Rn, whose fields come from the base class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist1qtr", "isisFtagTreeStatsHist1qtr", "HDisisFtagTreeStats1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgAvgPenaltyAvgMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta } );

        /// <summary>
        /// Adds straight to the inherited child list and, unlike the parent constructor, sets no
        /// parent link; the cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        // Method for writing Xml representation of this Mo
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Supplies this class's element name; the overload below does the actual writing, so a
            // caller that needs a different element name calls that overload directly.
            WriteXml(w, "isisFtagTreeStatsHist1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // With the Dirty option an object that IsDirty reports as clean writes nothing at all,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            // The start element must come before any attribute, because XmlWriter only accepts
            // attributes straight after a start tag.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a dirty object written with the
            // Dirty option gets an element with no attributes, only its children.
            if (option == WriteXmlOption.All) {
                // XmlConvert writes culture-independent text, so a value of 1234567 stays 1234567
                // under any thread culture and can be read back by the XmlConvert calls in
                // LoadFromXml.
                w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(curMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                // String fields go out unchanged, including text that LoadFromXml took in without
                // checking it against the meta's pattern.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(avgAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(curAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(avgMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(avgMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(avgMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                // status is inherited rather than declared in this class, and it is written in the
                // same way as the local string fields.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(curAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(avgAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(curMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(curAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(avgMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(curMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(curMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(avgAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(avgAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(curMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(curAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(curAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(avgAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(avgMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(avgAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(curMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(avgAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(curMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(curMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(curAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(avgAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(avgMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(curAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                // Written in full mode even though ChildAction is not public, so the value
                // survives a load and write round trip.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(curAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(avgMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(avgMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                // dn is written as stored and is inherited from the base class.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, rn is derived from dn. The pattern strips
                // everything up to the last slash that is outside square brackets: the balancing
                // group d counts open brackets and the conditional refuses a slash while any are
                // open. For example, "a/b-[x/y]/HDisisFtagTreeStats1qtr-3" yields
                // "HDisisFtagTreeStats1qtr-3", and a dn with no slash at bracket depth zero is
                // written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Children are written after all attributes and before the end tag, so their elements
            // nest inside this one.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method to read Xml to Mo Class
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes this element.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle first; the same handle is passed to every child loaded below.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order, so later cases such as rn see only
            // the values read before them.
            while(r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name) {
                        case "curMaxPenaltyMax":
                            // XmlConvert parses invariantly; text like "abc" or "-1" throws here,
                            // and the catch below keeps the raw text while the field keeps its old
                            // value.
                            curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "avgAvgPenaltySpct":
                            avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyTr":
                            curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyTr":
                            avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "curAvgPenaltySpct":
                            curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyTr":
                            avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "index":
                            // A value above 65535, such as "70000", overflows ToUInt16; index then
                            // keeps its earlier value, and MakeRn builds its name from that value.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            // Threshold text is stored as given, without checking it against
                            // CurMaxPenaltyThrMeta's token pattern.
                            curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltySpct":
                            curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "cnt":
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyRate":
                            curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyRate":
                            avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyMin":
                            avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyAvg":
                            avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curMaxPenaltyTr":
                            curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "curMaxPenaltyPer":
                            curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "curAvgPenaltyPer":
                            curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "dn":
                            // Must be read before rn for the derivation below to use it.
                            dn = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when the rn attribute is empty and dn has
                            // already been read; if rn comes before dn in the element, dn is still
                            // unset at this point, so rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a parse throws or when Add in the default case throws. The
                    // indexer then stores the raw text under the upper-cased name, replacing any
                    // earlier entry for it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content, so the loop below would read past this element's
            // end; returning here avoids that.
            if (isEmptyElement) return;
            // Child elements are read until this element's own end tag. Each nested LoadFromXml
            // consumes its child's subtree, so the first EndElement seen here belongs to this
            // element.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) continue;

                // The element name selects the class to create, and the object is added to child
                // before its own content is loaded.
                AciBase aciObj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // Formats index into the Meta rn pattern; index 3 gives "HDisisFtagTreeStats1qtr-3",
            // and before any load index is 0, giving "HDisisFtagTreeStats1qtr-0".
            string rn = string.Format("HDisisFtagTreeStats1qtr-{0}", index.ToString());
            return rn;
        }

        public string MakePDn() 
        {
            // The format string has no placeholders, so this always returns the literal text
            // "None".
            string rn = string.Format("None");
            return rn;
        }
    }
}
