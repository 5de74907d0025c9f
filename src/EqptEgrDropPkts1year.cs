/*
 * Holds one read-only record of numeric statistics in three parallel groups (afdWred, buffer,
 * error), plus a sample count, a collection offset, timestamps and naming fields, and converts it
 * to and from XML. Static meta objects describe each property to the wider library, while the
 * private fields are filled only by LoadFromXml and read back through getter-only properties.
 * WriteXml emits an attribute for each name LoadFromXml handles by name, so the two must be kept
 * in step. Attributes that are unknown or fail to parse end up in xtraProperty, which this
 * WriteXml does not write back. Child elements are built through ClassFactory while loading and
 * written by childWriteXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    /// <summary>
    /// A managed object whose state comes only from XML: no public setter exists, so LoadFromXml is
    /// the one path that changes the statistic fields after construction.
    /// </summary>
    public class EqptEgrDropPkts1year : ManagedObject
    {
        #region Meta Information
        /// <summary>
        /// Public, static and not readonly, so code elsewhere can replace or edit this array; it is
        /// a separate array from the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// The first string is the property name and the second is the XML attribute name, which
        /// must match the literal used by WriteXml and LoadFromXml for the same field. Every entry
        /// in this class uses the same version and range arguments.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Spct is typed ushort, so LoadFromXml rejects anything above 65535 or below zero and the
        /// raw text goes to xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of tokens from one fixed set: up to 57
        /// "token," repeats followed by an optional last token, so an empty string also matches.
        /// The same pattern is repeated for BufferThr and ErrorThr.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Tr is the only signed integer in each group (long), so a negative value such as "-3"
        /// parses here, while the same text sent to a ulong field throws and is kept in
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Cnt is a ushort; a value like "70000" overflows in XmlConvert.ToUInt16 and is stored as
        /// text in xtraProperty under the Cnt key, leaving the field unchanged.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in place of the two nulls used
        /// everywhere else.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed uint, so LoadFromXml accepts values from 0 to 4294967295 for this attribute.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a timestamp such as 2000-01-31T23:59:59.123+05:30, where the
        /// milliseconds and the plus-sign offset are both optional. ModTs is the only entry with a
        /// non-empty list in this argument position.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to two "created",
        /// "modified" or "deleted" tokens each followed by a comma, then at most one more token.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level descriptor gathering every property meta above in one array; the XML element
        /// name given here matches the literal used by the short WriteXml overload. ChildAction has
        /// no entry in this array, even though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts1year", "eqptEgrDropPkts1year", "CDeqptEgrDropPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { AfdWredAvgMeta, AfdWredBaseMeta, AfdWredCumMeta, AfdWredLastMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, AfdWredTrBaseMeta, BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion
        #region Property Info
        /// <summary>
        /// The backing fields start at their type defaults (0 or null) and are assigned only inside
        /// LoadFromXml.
        /// </summary>
        private ulong afdWredAvg;
        private ulong afdWredBase;
        private ulong afdWredCum;
        private ulong afdWredLast;
        private ulong afdWredMax;
        private ulong afdWredMin;
        private ulong afdWredPer;
        private double afdWredRate;
        private ushort afdWredSpct;
        /// <summary>
        /// Stored exactly as received; the pattern in AfdWredThrMeta is not applied when loading,
        /// and a missing attribute leaves this null.
        /// </summary>
        private string afdWredThr;
        private long afdWredTr;
        private ulong afdWredTrBase;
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
        /// Filled from the childAction attribute and exposed only through the protected internal
        /// ChildAction property.
        /// </summary>
        private string childAction;
        private ushort cnt;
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
        /// Range 0 to 4294967295, matching the uint parse in LoadFromXml.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp strings are kept as raw text and are never parsed into date values
        /// by this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        #endregion


        #region Constructors
        /// <summary>
        /// Leaves every statistic at its default and attaches no parent; LoadFromXml is expected to
        /// fill the fields afterwards.
        /// </summary>
        public EqptEgrDropPkts1year()
        {
        }
        /// <summary>
        /// Links this object to pMo in both directions: first the parent reference on this object,
        /// then this object into the parent's collection.
        /// </summary>
        public EqptEgrDropPkts1year(ManagedObject pMo)
        {
            // Sets the parent before registering, so the parent link already exists when
            // AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            // A null pMo throws a NullReferenceException here at the latest, after any work
            // SetParentManagedObject has already done.
            pMo.AddManagedObject(this);
        }

        #endregion


        #region Dirty Masks
        /// <summary>
        /// 0xF sets the low four bits, binary 1111.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xF;

        /// <summary>
        /// Overrides the base dirty tracking for this class with the fixed mask above.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any other bits that were set in dirtyMask0 are cleared
            // and exactly the four FLD_MASK0 bits remain.
            dirtyMask0 = FLD_MASK0;
        }
        #endregion


        #region Constants
        #endregion


        #region Properties
        /// <summary>
        /// Each property from here down is a plain getter over its backing field with no setter,
        /// conversion or check, so a value read before LoadFromXml runs is 0 or null.
        /// </summary>
        public ulong AfdWredAvg
        {
            get
            {
                return this.afdWredAvg;
            }
        }

        public ulong AfdWredBase
        {
            get
            {
                return this.afdWredBase;
            }
        }

        public ulong AfdWredCum
        {
            get
            {
                return this.afdWredCum;
            }
        }

        public ulong AfdWredLast
        {
            get
            {
                return this.afdWredLast;
            }
        }

        public ulong AfdWredMax
        {
            get
            {
                return this.afdWredMax;
            }
        }

        public ulong AfdWredMin
        {
            get
            {
                return this.afdWredMin;
            }
        }

        public ulong AfdWredPer
        {
            get
            {
                return this.afdWredPer;
            }
        }

        public double AfdWredRate
        {
            get
            {
                return this.afdWredRate;
            }
        }

        public ushort AfdWredSpct
        {
            get
            {
                return this.afdWredSpct;
            }
        }

        public string AfdWredThr
        {
            get
            {
                return this.afdWredThr;
            }
        }

        public long AfdWredTr
        {
            get
            {
                return this.afdWredTr;
            }
        }

        public ulong AfdWredTrBase
        {
            get
            {
                return this.afdWredTrBase;
            }
        }

        public ulong BufferAvg
        {
            get
            {
                return this.bufferAvg;
            }
        }

        public ulong BufferBase
        {
            get
            {
                return this.bufferBase;
            }
        }

        public ulong BufferCum
        {
            get
            {
                return this.bufferCum;
            }
        }

        public ulong BufferLast
        {
            get
            {
                return this.bufferLast;
            }
        }

        public ulong BufferMax
        {
            get
            {
                return this.bufferMax;
            }
        }

        public ulong BufferMin
        {
            get
            {
                return this.bufferMin;
            }
        }

        public ulong BufferPer
        {
            get
            {
                return this.bufferPer;
            }
        }

        public double BufferRate
        {
            get
            {
                return this.bufferRate;
            }
        }

        public ushort BufferSpct
        {
            get
            {
                return this.bufferSpct;
            }
        }

        public string BufferThr
        {
            get
            {
                return this.bufferThr;
            }
        }

        public long BufferTr
        {
            get
            {
                return this.bufferTr;
            }
        }

        public ulong BufferTrBase
        {
            get
            {
                return this.bufferTrBase;
            }
        }

        /// <summary>
        /// protected internal, so only this assembly and derived classes can read the childAction
        /// attribute value.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }

        public ulong ErrorBase
        {
            get
            {
                return this.errorBase;
            }
        }

        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }

        public ulong ErrorLast
        {
            get
            {
                return this.errorLast;
            }
        }

        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }

        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }

        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }

        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }

        public ushort ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }

        public string ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }

        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }

        public ulong ErrorTrBase
        {
            get
            {
                return this.errorTrBase;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        #endregion


        #region Methods
        /// <summary>
        /// Appends directly to the inherited child list; unlike the pMo constructor it sets no
        /// parent link, and the shown code does no duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        #endregion


        #region Xml Methods
        /// <summary>
        /// Short overload that writes the element under the fixed name eqptEgrDropPkts1year and
        /// passes the option through unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrDropPkts1year", option);
        }

        /// <summary>
        /// Writes one element named localName with this object's attributes, followed by its
        /// children, and closes it. Every attribute is guarded by option == WriteXmlOption.All, so
        /// any other option that gets past the first check produces the element and its children
        /// with no attributes of this object.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object nothing is written at all, not even the
            // start element or the children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start element must come before any WriteAttributeString call, and the matching
            // WriteEndElement at the end closes it after the children.
            w.WriteStartElement(localName);
            // XmlConvert.ToString writes numbers in a culture-invariant form, which is what
            // LoadFromXml's XmlConvert parsers expect, so values round-trip.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredAvg", System.Xml.XmlConvert.ToString(this.afdWredAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredBase", System.Xml.XmlConvert.ToString(this.afdWredBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredCum", System.Xml.XmlConvert.ToString(this.afdWredCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredLast", System.Xml.XmlConvert.ToString(this.afdWredLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredMax", System.Xml.XmlConvert.ToString(this.afdWredMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredMin", System.Xml.XmlConvert.ToString(this.afdWredMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredPer", System.Xml.XmlConvert.ToString(this.afdWredPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredRate", System.Xml.XmlConvert.ToString(this.afdWredRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredSpct", System.Xml.XmlConvert.ToString(this.afdWredSpct));
            // The threshold strings are written as stored, without XmlConvert, because they are
            // already text.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredThr", this.afdWredThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredTr", System.Xml.XmlConvert.ToString(this.afdWredTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("afdWredTrBase", System.Xml.XmlConvert.ToString(this.afdWredTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(this.bufferAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferBase", System.Xml.XmlConvert.ToString(this.bufferBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(this.bufferCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferLast", System.Xml.XmlConvert.ToString(this.bufferLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(this.bufferMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(this.bufferMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(this.bufferPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(this.bufferRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(this.bufferSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferThr", this.bufferThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(this.bufferTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTrBase", System.Xml.XmlConvert.ToString(this.bufferTrBase));
            // childAction is written even though it has no entry in Meta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            // dn is the inherited field that LoadFromXml also fills, and the rn fallback below
            // depends on it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", this.errorThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn by removing the longest
            // leading part that ends in a '/' lying outside square brackets. The balancing group d
            // pushes on '[' and pops on ']', and (?(d)(?!)) fails while any bracket is still open.
            // Example: dn "a/b-[c/d]" gives rn "b-[c/d]", because the '/' inside the brackets
            // cannot end the match. With no such '/', Regex.Replace leaves dn unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes, since an XmlWriter cannot add attributes
            // to an element once content has been written into it.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement, after every child has been written.
            w.WriteEndElement();
        }


        /// <summary>
        /// Reads the attributes of the element the reader is positioned on into fields, then,
        /// unless the element is empty, reads child elements recursively until its end tag. On
        /// return the reader rests on this element's end tag, or on the element itself when it is
        /// empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is false
            // once the reader sits on an attribute node; without this an empty element would fall
            // into the child loop and read past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed to each child's
            // LoadFromXml.
            SetHandle(Acihandle);
            // Walks every attribute once; each parse is wrapped in its own try, so one bad value
            // does not stop the remaining attributes from loading.
            while (r.MoveToNextAttribute())
            {
                // Catches a failed XmlConvert parse (bad format or overflow) and also any
                // exception from the xtraProperty.Add call in the default case.
                try
                {
                    // Matching is exact and case-sensitive, so "Cnt" instead of "cnt" falls to the
                    // default branch and lands in xtraProperty.
                    switch (r.Name)
                    {
                        case "afdWredAvg":
                            // XmlConvert.ToUInt64 accepts 0 to 18446744073709551615; negative or
                            // non-numeric text throws and is handled by the catch below.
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
                            // Parses with XmlConvert, so a value such as "0.25" is read the same
                            // regardless of the current culture.
                            this.afdWredRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "afdWredSpct":
                            // A value above 65535 throws an OverflowException here and is kept in
                            // xtraProperty as text.
                            this.afdWredSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "afdWredThr":
                            // String attributes are stored without any check against the meta
                            // patterns.
                            this.afdWredThr = r.Value;
                            break;
                        case "afdWredTr":
                            // The only signed parse in this group, so a negative value like "-12"
                            // is accepted.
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
                            // For example, "5" stores 5, while "70000" throws and goes to
                            // xtraProperty under the Cnt key.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // If dn arrives before rn in the attribute list, the rn case below can
                            // derive rn from it; attributes are read in document order, so an
                            // empty rn placed before dn cannot use this fallback.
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
                            // XmlConvert.ToUInt32 limits this to 0 through 4294967295.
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
                            // Same dn-based derivation as in WriteXml: an empty rn with a known dn
                            // becomes the part of dn after the last '/' outside square brackets.
                            // When dn is still null or empty, the empty value is stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        // Any attribute name without a case of its own is kept as text in
                        // xtraProperty under the name passed through Utils.FirstCharUpper.
                        default:
                            // Add is used here, so if this call throws, for example on a key that
                            // is already present, the catch stores the value with the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer assigns or overwrites, so this path cannot fail on a duplicate
                    // key; the field for a failed parse keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so returning here leaves the reader
            // on the element itself.
            if (isEmptyElement) return;
            // Each Read moves past the attributes into this element's content; child elements are
            // handled one by one until this element's end tag.
            while (r.Read())
            {
                // Reaching an end tag means this element's content is finished; each child's
                // LoadFromXml has already consumed its own end tag, so the tag seen here belongs
                // to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child object is chosen by the element name alone.
                AciBase nn = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own loading throws partway through.
                this.child.Add(nn);
                // Recurses with the same handle; the child leaves the reader on its own end tag,
                // or on itself if it is empty, so the next Read continues with its next sibling.
                nn.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Returns the fixed text "None" and does not look at dn, rn or any parent.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns the format string unchanged, because it
            // contains no placeholders or braces.
            return string.Format("None");
        }

    }
}
