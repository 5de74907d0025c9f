/*
 * Holds one record of statistics in three parallel groups named afdWred, buffer and error, plus a
 * count, a collection offset and interval timestamps. It converts the record to and from XML.
 * LoadFromXml is the only code that fills the fields. It parses each attribute into its typed
 * field, moves unknown or unparsable attributes into xtraProperty, and then builds child objects
 * through ClassFactory. WriteXml writes the same attribute names back, derives rn from dn when rn
 * is empty, and then passes control to childWriteXml. The static meta tables record, for each
 * attribute, its property name, XML name, type, access type and, for some, a pattern string.
 */
namespace Calranex.Aci {
    using System;
    using System.Linq;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.DataAnnotations;    
    using System.Text.RegularExpressions;
    
    
    /// <summary>
    /// Every statistic property is get-only, so values enter only through LoadFromXml. The dirty
    /// state that WriteXml checks is set all at once by MarkDirty, never per field.
    /// </summary>
    public class EqptEgrDropPkts15min : ManagedObject {
        
        /// <summary>
        /// This is the first of three groups (afdWred, buffer, error) that share the same twelve
        /// suffixes and types. Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is
        /// double, Spct is ushort, Thr is a string, and Tr is a signed long. Keep the three groups
        /// in step, because LoadFromXml and WriteXml treat each suffix the same way in every group.
        /// </summary>
        private ulong afdWredAvg;
        
        private ulong afdWredBase;
        
        private ulong afdWredCum;
        
        private ulong afdWredLast;
        
        private ulong afdWredMax;
        
        private ulong afdWredMin;
        
        private ulong afdWredPer;
        
        private double afdWredRate;
        
        /// <summary>
        /// Spct is a ushort read with ToUInt16, so an incoming value outside 0 to 65535 fails to
        /// parse and does not reach this field.
        /// </summary>
        private ushort afdWredSpct;
        
        /// <summary>
        /// Thr is kept as raw comma-separated text; nothing here splits it into its individual
        /// names. Its meta entry carries ThresholdPattern.
        /// </summary>
        private string afdWredThr;
        
        /// <summary>
        /// Tr is a long, so unlike the other counters in its group it can hold a negative value.
        /// LoadFromXml reads it with ToInt64, which accepts a leading minus sign.
        /// </summary>
        private long afdWredTr;
        
        private ulong afdWredTrBase;
        
        /// <summary>
        /// The buffer group has the same twelve-suffix layout as the afdWred group and uses the
        /// same converters for parsing and writing.
        /// </summary>
        private ulong bufferAvg;
        
        private ulong bufferBase;
        
        private ulong bufferCum;
        
        private ulong bufferLast;
        
        private ulong bufferMax;
        
        private ulong bufferMin;
        
        private ulong bufferPer;
        
        private double bufferRate;
        
        private ushort bufferSpct;
        
        private string bufferThr;
        
        private long bufferTr;
        
        private ulong bufferTrBase;
        
        /// <summary>
        /// childAction is stored and written back as plain text. Only the protected internal
        /// ChildAction property exposes it.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// cnt is a ushort, so an incoming value above 65535 makes ToUInt16 throw, and the text is
        /// kept in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// The error group has the same layout as the two groups above.
        /// </summary>
        private ulong errorAvg;
        
        private ulong errorBase;
        
        private ulong errorCum;
        
        private ulong errorLast;
        
        private ulong errorMax;
        
        private ulong errorMin;
        
        private ulong errorPer;
        
        private double errorRate;
        
        private ushort errorSpct;
        
        private string errorThr;
        
        private long errorTr;
        
        private ulong errorTrBase;
        
        /// <summary>
        /// lastCollOffset is an unsigned 32-bit value. A negative or over-range attribute fails to
        /// parse and survives only in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as the raw attribute strings and are never
        /// converted to DateTime. Their meta entries carry TimestampPattern.
        /// </summary>
        private string modTs;
        
        private string repIntvEnd;
        
        private string repIntvStart;

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0, setting the low four bits together;
        /// no code in this class sets a single bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        /// <summary>
        /// This is a pipe-separated alternation of 58 names, spliced twice into ThresholdPattern.
        /// The {0,57} bound there is sized to this count, so adding or removing a name changes what
        /// that bound means.
        /// </summary>
        private const string ThresholdValues = "defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor";

        /// <summary>
        /// Matches a list of threshold names: up to 57 entries each followed by a comma, then at
        /// most one final entry with no comma, giving 58 names at most. For example,
        /// "maxCrit,avgWarn" matches as one "maxCrit," repetition plus the final "avgWarn". Both
        /// parts may repeat zero times, so the empty string also matches.
        /// </summary>
        private const string ThresholdPattern = "((" + ThresholdValues + "),){0,57}(" + ThresholdValues + "){0,1}";

        /// <summary>
        /// Expects the shape YYYY-MM-DDThh:mm:ss with month 01-12, hour 00-23, and minute and
        /// second 00-59. An optional three-digit fraction may follow a dot, and an optional offset
        /// must begin with a plus sign, written +hh:mm.
        /// </summary>
        private const string TimestampPattern = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";

        /// <summary>
        /// Meta receives its own separate "admin" array rather than this field, so replacing or
        /// editing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, .NET type, version
        /// and access type. The same argument shape repeats down the list and differs only where a
        /// pattern, the pair 0u and 256u, or a value list is supplied.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// The three Thr entries are the only ones that pass ThresholdPattern in the slot where the
        /// numeric entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), ThresholdPattern, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), ThresholdPattern, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Cnt declares typeof(ushort), matching its field and the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries given 0u and 256u where every other entry passes default
        /// nullable values. The dn and rn fields are not declared in this class; they are inherited
        /// and used here by name.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), ThresholdPattern, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// LastCollOffset declares typeof(uint), matching the ToUInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// ModTs alone adds the value list "defaultValue" and "never", alongside the
        /// TimestampPattern that the two interval entries also use.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), TimestampPattern, new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), TimestampPattern, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), TimestampPattern, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Meta gathers 44 property entries, from AfdWredAvgMeta through StatusMeta. It uses access
        /// type OutputOnly and its own fresh "admin" privilege array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts15min", "eqptEgrDropPkts15min", "CDeqptEgrDropPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[] {
                        AfdWredAvgMeta,
                        AfdWredBaseMeta,
                        AfdWredCumMeta,
                        AfdWredLastMeta,
                        AfdWredMaxMeta,
                        AfdWredMinMeta,
                        AfdWredPerMeta,
                        AfdWredRateMeta,
                        AfdWredSpctMeta,
                        AfdWredThrMeta,
                        AfdWredTrMeta,
                        AfdWredTrBaseMeta,
                        BufferAvgMeta,
                        BufferBaseMeta,
                        BufferCumMeta,
                        BufferLastMeta,
                        BufferMaxMeta,
                        BufferMinMeta,
                        BufferPerMeta,
                        BufferRateMeta,
                        BufferSpctMeta,
                        BufferThrMeta,
                        BufferTrMeta,
                        BufferTrBaseMeta,
                        CntMeta,
                        DnMeta,
                        ErrorAvgMeta,
                        ErrorBaseMeta,
                        ErrorCumMeta,
                        ErrorLastMeta,
                        ErrorMaxMeta,
                        ErrorMinMeta,
                        ErrorPerMeta,
                        ErrorRateMeta,
                        ErrorSpctMeta,
                        ErrorThrMeta,
                        ErrorTrMeta,
                        ErrorTrBaseMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        StatusMeta});

        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, until
        /// LoadFromXml fills it.
        /// </summary>
        public EqptEgrDropPkts15min() {
        }

        /// <summary>
        /// Links this object to pMo in both directions: it records pMo as its parent, then adds
        /// itself to pMo. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public EqptEgrDropPkts15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns 0x0F rather than OR-ing it in, so any other bits already set in dirtyMask0
            // are cleared. For example, a mask of 0x30 becomes 0x0F.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each statistic property only returns its backing field. With no setters, a value changes
        /// only when LoadFromXml reads a matching attribute.
        /// </summary>
        public ulong AfdWredAvg {
            get { return this.afdWredAvg; }
        }

        public ulong AfdWredBase {
            get { return this.afdWredBase; }
        }

        public ulong AfdWredCum {
            get { return this.afdWredCum; }
        }

        public ulong AfdWredLast {
            get { return this.afdWredLast; }
        }

        public ulong AfdWredMax {
            get { return this.afdWredMax; }
        }

        public ulong AfdWredMin {
            get { return this.afdWredMin; }
        }

        public ulong AfdWredPer {
            get { return this.afdWredPer; }
        }

        public double AfdWredRate {
            get { return this.afdWredRate; }
        }

        public ushort AfdWredSpct {
            get { return this.afdWredSpct; }
        }

        /// <summary>
        /// Returns null until an afdWredThr attribute has been loaded, since the field has no
        /// initializer.
        /// </summary>
        public string AfdWredThr {
            get { return this.afdWredThr; }
        }

        public long AfdWredTr {
            get { return this.afdWredTr; }
        }

        public ulong AfdWredTrBase {
            get { return this.afdWredTrBase; }
        }

        public ulong BufferAvg {
            get { return this.bufferAvg; }
        }

        public ulong BufferBase {
            get { return this.bufferBase; }
        }

        public ulong BufferCum {
            get { return this.bufferCum; }
        }

        public ulong BufferLast {
            get { return this.bufferLast; }
        }

        public ulong BufferMax {
            get { return this.bufferMax; }
        }

        public ulong BufferMin {
            get { return this.bufferMin; }
        }

        public ulong BufferPer {
            get { return this.bufferPer; }
        }

        public double BufferRate {
            get { return this.bufferRate; }
        }

        public ushort BufferSpct {
            get { return this.bufferSpct; }
        }

        public string BufferThr {
            get { return this.bufferThr; }
        }

        public long BufferTr {
            get { return this.bufferTr; }
        }

        public ulong BufferTrBase {
            get { return this.bufferTrBase; }
        }

        /// <summary>
        /// Being protected internal, ChildAction is readable inside this assembly and in derived
        /// classes, but not by other callers.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public ulong ErrorAvg {
            get { return this.errorAvg; }
        }

        public ulong ErrorBase {
            get { return this.errorBase; }
        }

        public ulong ErrorCum {
            get { return this.errorCum; }
        }

        public ulong ErrorLast {
            get { return this.errorLast; }
        }

        public ulong ErrorMax {
            get { return this.errorMax; }
        }

        public ulong ErrorMin {
            get { return this.errorMin; }
        }

        public ulong ErrorPer {
            get { return this.errorPer; }
        }

        public double ErrorRate {
            get { return this.errorRate; }
        }

        public ushort ErrorSpct {
            get { return this.errorSpct; }
        }

        public string ErrorThr {
            get { return this.errorThr; }
        }

        public long ErrorTr {
            get { return this.errorTr; }
        }

        public ulong ErrorTrBase {
            get { return this.errorTrBase; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Returns the raw text, which is null if no modTs attribute has been loaded.
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Adds mo directly to the child list without setting its parent. The explicit cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Uses the fixed element name eqptEgrDropPkts15min. The overload below writes the same
        /// content under any element name the caller gives.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptEgrDropPkts15min", option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, a clean object writes nothing: no element, no attributes and
            // none of its children.
            if ((option == WriteXmlOption.Dirty && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // The attribute block runs only for All. Any other option that gets this far produces
            // the element with no attributes, holding only its children.
            if ((option == WriteXmlOption.All)) {
                // Numeric fields pass through XmlConvert.ToString, which uses the invariant
                // culture. The text therefore matches what the XmlConvert parsers in LoadFromXml
                // read back.
                w.WriteAttributeString("afdWredAvg", System.Xml.XmlConvert.ToString(afdWredAvg));
                w.WriteAttributeString("afdWredBase", System.Xml.XmlConvert.ToString(afdWredBase));
                w.WriteAttributeString("afdWredCum", System.Xml.XmlConvert.ToString(afdWredCum));
                w.WriteAttributeString("afdWredLast", System.Xml.XmlConvert.ToString(afdWredLast));
                w.WriteAttributeString("afdWredMax", System.Xml.XmlConvert.ToString(afdWredMax));
                w.WriteAttributeString("afdWredMin", System.Xml.XmlConvert.ToString(afdWredMin));
                w.WriteAttributeString("afdWredPer", System.Xml.XmlConvert.ToString(afdWredPer));
                w.WriteAttributeString("afdWredRate", System.Xml.XmlConvert.ToString(afdWredRate));
                w.WriteAttributeString("afdWredSpct", System.Xml.XmlConvert.ToString(afdWredSpct));
                // String fields are written as stored, with no conversion. Thr, childAction, dn,
                // modTs, the interval times and status all take this path.
                w.WriteAttributeString("afdWredThr", afdWredThr);
                w.WriteAttributeString("afdWredTr", System.Xml.XmlConvert.ToString(afdWredTr));
                w.WriteAttributeString("afdWredTrBase", System.Xml.XmlConvert.ToString(afdWredTrBase));
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(bufferAvg));
                w.WriteAttributeString("bufferBase", System.Xml.XmlConvert.ToString(bufferBase));
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(bufferCum));
                w.WriteAttributeString("bufferLast", System.Xml.XmlConvert.ToString(bufferLast));
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(bufferMax));
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(bufferMin));
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(bufferPer));
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(bufferRate));
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(bufferSpct));
                w.WriteAttributeString("bufferThr", bufferThr);
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(bufferTr));
                w.WriteAttributeString("bufferTrBase", System.Xml.XmlConvert.ToString(bufferTrBase));
                w.WriteAttributeString("childAction", childAction);
                // cnt is written as a plain decimal via XmlConvert, so 65535 is the largest value
                // that can appear here.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
                w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(errorBase));
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
                w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(errorLast));
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
                w.WriteAttributeString("errorThr", errorThr);
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
                w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(errorTrBase));
                // lastCollOffset is written unsigned, matching the ToUInt32 read.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                // When rn is empty and dn is set, rn is derived by removing the longest leading
                // part of dn that ends in a slash with square brackets balanced, so slashes inside
                // brackets are passed over. For example, dn "a/b/x-[c/d]" yields "x-[c/d]",
                // because the later slash lies inside brackets. With no slash at bracket depth
                // zero, nothing is removed and the whole dn is written.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
                w.WriteAttributeString("status", status);
            }
            // Children are written after this element's attributes and before its end tag, so they
            // nest inside it. They receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the element at the reader's position, then its child elements.
        /// Attributes that are absent leave their fields unchanged, so loading into a reused object
        /// keeps earlier values for those fields.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = default(AciHandle)) {
            // This is captured before walking the attributes. Once MoveToNextAttribute puts the
            // reader on an attribute node, IsEmptyElement reports false, and a self-closing
            // element would then wrongly enter the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            // Stores the handle on this object. The same handle is also passed to every child
            // created further down.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled inside its own try, so one bad value does not stop the
                // rest. The catch covers every case, not only the parsers.
                try {
                    switch (r.Name) {
                        case "afdWredAvg":
                            // The XmlConvert parsers throw on text that is not a number or is out
                            // of range, such as "-1" for a ulong. The catch then keeps the raw
                            // text.
                            this.afdWredAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredBase":
                            this.afdWredBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredCum":
                            this.afdWredCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredLast":
                            this.afdWredLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMax":
                            this.afdWredMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMin":
                            this.afdWredMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredPer":
                            this.afdWredPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredRate":
                            this.afdWredRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "afdWredSpct":
                            this.afdWredSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "afdWredThr":
                            // String attributes are copied with no check against ThresholdPattern
                            // or TimestampPattern.
                            this.afdWredThr = r.Value;
                            break;
                        case "afdWredTr":
                            this.afdWredTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "afdWredTrBase":
                            this.afdWredTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferAvg":
                            this.bufferAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferBase":
                            this.bufferBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            this.bufferCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferLast":
                            this.bufferLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            this.bufferMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            this.bufferMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            this.bufferPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            this.bufferRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            this.bufferSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            this.bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            this.bufferTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bufferTrBase":
                            this.bufferTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Attributes are processed in document order, so dn must appear before
                            // rn for the rn derivation below to use it.
                            this.dn = r.Value;
                            break;
                        case "errorAvg":
                            this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            this.errorBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            this.errorLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            this.errorTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // This is the same derivation as in WriteXml, but it uses dn as read
                            // so far. If rn comes before dn in the element, dn still holds
                            // whatever the object had before, and an empty rn may stay empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unrecognized attribute is stored in xtraProperty under the key
                            // that Utils.FirstCharUpper returns for its name. If Add throws, the
                            // catch below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer assignment replaces any earlier value under the same key, and
                    // the typed field keeps its previous value. For example, afdWredSpct="70000"
                    // exceeds ushort, so ToUInt16 throws, the text goes to xtraProperty, and
                    // afdWredSpct is left unchanged.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read. The method stops here with
            // the reader on the last attribute, or on the element if it had none.
            if (isEmptyElement) {
                return;
            }
            // The first Read moves off the attributes into the element's content. The first
            // EndElement met here is this element's own end tag, provided each child's LoadFromXml
            // reads through its own end tag, as this class's version does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory picks the class from the element name. The child is added to the
                // list before it loads, so it stays attached even if its LoadFromXml throws
                // partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child gets the same handle and reads from the shared reader, which moves the
                // reader past the child's content.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the literal text None. string.Format with no arguments leaves the format text
        /// unchanged, and dn, rn and the parent are never consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
