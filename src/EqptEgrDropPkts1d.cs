/*
 * Holds one record of egress drop-packet statistics and converts it to and from XML attributes.
 * Three parallel groups of twelve values, prefixed afdWred, buffer and error, sit alongside a few
 * count, offset and timestamp fields. LoadFromXml is the only place in the class that assigns
 * them, and it also builds nested child objects through ClassFactory. WriteXml writes every field
 * as an attribute, but only under the All option, and then hands nested content to the inherited
 * childWriteXml. The static AciPropertyMeta and AciMoMeta entries describe each attribute's name,
 * type, access and pattern for other code to consult; no method in this class reads them.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
    /// <summary>
    /// Every public property here is get-only. The private fields behind them are assigned in this
    /// class only by LoadFromXml, so a new instance holds zeros and nulls until XML is loaded into
    /// it.
    /// </summary>
    public class EqptEgrDropPkts1d : ManagedObject {
        /// <summary>
        /// Each of the afdWred, buffer and error groups has twelve fields: seven ulong counters, a
        /// double Rate, a ushort Spct, a string Thr, a signed long Tr and a ulong TrBase. Tr is the
        /// only signed integer in each group, so it is the one field that can hold a negative
        /// value.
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
        /// Thr keeps the raw attribute text. It is not split on commas or checked against
        /// AfdWredThrMeta's pattern when loaded.
        /// </summary>
        private string afdWredThr;
        private long afdWredTr;
        private ulong afdWredTrBase;
        /// <summary>
        /// The buffer group has the same twelve-field layout and types as the afdWred group above,
        /// and it is read and written in the same order.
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
        /// childAction is read and written as an XML attribute but has no entry in Meta's property
        /// list, and it is exposed only through a protected internal property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so a loaded value above 65535 makes XmlConvert.ToUInt16 throw, and the
        /// text then lands in xtraProperty instead of this field.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The error group repeats the twelve-field layout of the afdWred and buffer groups, with
        /// the same types in the same positions.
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
        /// lastCollOffset is the only uint field. It is parsed with ToUInt32, so its accepted range
        /// matches the 0-4294967295 range string in its meta.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as the raw strings from the XML. No date
        /// parsing happens, so a malformed time is kept exactly as received.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0; nothing else in the class
        /// reads it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same single name as the privilege array passed to Meta below, but it is a
        /// separate array, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each property meta passes the attribute's XML name, its CLR type, the version tag and an
        /// access type. Only the Dn and Rn metas replace the first two nulls (with 0 and 256). Only
        /// the Thr, timestamp and Status metas replace the third null with a pattern. Every meta
        /// here, numeric or string, carries the same single range string 0-4294967295, and
        /// LoadFromXml does not check any value against it.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The Spct metas declare ushort, so the field itself holds at most 65535 even though the
        /// range string runs higher.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern lists the threshold tokens twice. The first part allows up to 57 repetitions
        /// of a token followed by a comma; the second allows at most one token without a comma. So
        /// "maxCrit,avgLow" fits, at most 58 tokens can appear, and as written both parts are
        /// optional.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumul" +
                "ativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn" +
                "|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor" +
                "|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering" +
                "|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecov" +
                "ering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn" +
                "|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastR" +
                "eadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|" +
                "trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWa" +
                "rn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit" +
                "|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|ra" +
                "teMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow" +
                "|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|peri" +
                "odicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor" +
                "|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMaj" +
                "or|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|tr" +
                "endMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Tr is typed long, so a stored value may be negative even though the range string starts
        /// at 0.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// This pattern is identical to those in AfdWredThrMeta and ErrorThrMeta. They are separate
        /// literals, so editing one leaves the other two unchanged.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumul" +
                "ativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn" +
                "|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor" +
                "|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering" +
                "|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecov" +
                "ering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn" +
                "|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastR" +
                "eadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|" +
                "trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWa" +
                "rn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit" +
                "|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|ra" +
                "teMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow" +
                "|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|peri" +
                "odicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor" +
                "|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMaj" +
                "or|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|tr" +
                "endMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// cnt's meta declares ushort, matching the field and the ToUInt16 call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where the other metas
        /// pass null. There is no dn field in this class; the value lives in the inherited dn
        /// member.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0,
            256, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same token-list pattern as the other two Thr metas. The errorThr field it describes is
        /// likewise loaded without any check against it.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumul" +
                "ativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn" +
                "|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor" +
                "|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering" +
                "|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecov" +
                "ering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn" +
                "|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastR" +
                "eadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|" +
                "trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWa" +
                "rn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit" +
                "|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|ra" +
                "teMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow" +
                "|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|peri" +
                "odicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor" +
                "|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMaj" +
                "or|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|tr" +
                "endMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern is a four-digit year, two-digit month and day, a T, then hh:mm:ss. An
        /// optional three-digit fraction and an optional offset follow, and the offset may only
        /// start with a plus sign. This is the only timestamp meta whose second string array is
        /// non-empty; it holds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0" +
                "-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// repIntvEnd shares modTs's timestamp pattern but carries no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0" +
                "-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// repIntvStart uses the same pattern as repIntvEnd. The pair is loaded and written as
        /// independent strings, and nothing here compares them.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0" +
                "-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The inherited rn can be derived from dn when it is empty, both in LoadFromXml and in
        /// WriteXml, using the bracket-aware pattern explained there.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0,
            256, null, new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Status is the only ReadWrite meta in the class. Its pattern is a comma-separated list of
        /// created, modified and deleted with at most three entries; for example,
        /// "created,modified" fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Meta ties the class name, the XML element name eqptEgrDropPkts1d and a third name to the
        /// 44 property metas, in the order listed. It sets OutputOnly access and admin as the only
        /// privilege. The element name matches the one WriteXml writes by default.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPkts1d", "eqptEgrDropPkts1d", "CDeqptEgrDropPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] {            },
            new string[] {"admin"},
            new AciPropertyMeta[]{AfdWredAvgMeta, AfdWredBaseMeta, AfdWredCumMeta, AfdWredLastMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, AfdWredTrBaseMeta, BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Creates a detached object with no parent. All fields stay at their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public EqptEgrDropPkts1d():base() {
        }

        /// <summary>
        /// Links the object in both directions: the parent reference is set first, then the object
        /// is registered as one of pMo's children.
        /// </summary>
        public EqptEgrDropPkts1d(ManagedObject pMo):base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties to be sent.
        /// </summary>
        public override void MarkDirty() {
            // Assigns the whole mask rather than OR-ing in bits, so any earlier value of
            // dirtyMask0 is replaced by FLD_MASK0. Child objects are not touched.
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Returns the loaded value, or 0 if the attribute was absent or failed to parse.
        /// </summary>
        public ulong AfdWredAvg {
            get {
                return afdWredAvg;
            }
        }
        public ulong AfdWredBase {
            get {
                return afdWredBase;
            }
        }
        public ulong AfdWredCum {
            get {
                return afdWredCum;
            }
        }
        public ulong AfdWredLast {
            get {
                return afdWredLast;
            }
        }
        public ulong AfdWredMax {
            get {
                return afdWredMax;
            }
        }
        public ulong AfdWredMin {
            get {
                return afdWredMin;
            }
        }
        public ulong AfdWredPer {
            get {
                return afdWredPer;
            }
        }
        public double AfdWredRate {
            get {
                return afdWredRate;
            }
        }
        public ushort AfdWredSpct {
            get {
                return afdWredSpct;
            }
        }
        /// <summary>
        /// The result is null when the element had no afdWredThr attribute.
        /// </summary>
        public string AfdWredThr {
            get {
                return afdWredThr;
            }
        }
        /// <summary>
        /// The result may be negative; LoadFromXml parses it with ToInt64.
        /// </summary>
        public long AfdWredTr {
            get {
                return afdWredTr;
            }
        }
        public ulong AfdWredTrBase {
            get {
                return afdWredTrBase;
            }
        }
        public ulong BufferAvg {
            get {
                return bufferAvg;
            }
        }
        public ulong BufferBase {
            get {
                return bufferBase;
            }
        }
        public ulong BufferCum {
            get {
                return bufferCum;
            }
        }
        public ulong BufferLast {
            get {
                return bufferLast;
            }
        }
        public ulong BufferMax {
            get {
                return bufferMax;
            }
        }
        public ulong BufferMin {
            get {
                return bufferMin;
            }
        }
        public ulong BufferPer {
            get {
                return bufferPer;
            }
        }
        public double BufferRate {
            get {
                return bufferRate;
            }
        }
        public ushort BufferSpct {
            get {
                return bufferSpct;
            }
        }
        public string BufferThr {
            get {
                return bufferThr;
            }
        }
        public long BufferTr {
            get {
                return bufferTr;
            }
        }
        public ulong BufferTrBase {
            get {
                return bufferTrBase;
            }
        }
        /// <summary>
        /// Not public, unlike the other accessors. WriteXml still writes childAction as an
        /// attribute under the All option.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        /// <summary>
        /// Returns at most 65535; larger XML values never reach this field.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        public ulong ErrorAvg {
            get {
                return errorAvg;
            }
        }
        public ulong ErrorBase {
            get {
                return errorBase;
            }
        }
        public ulong ErrorCum {
            get {
                return errorCum;
            }
        }
        public ulong ErrorLast {
            get {
                return errorLast;
            }
        }
        public ulong ErrorMax {
            get {
                return errorMax;
            }
        }
        public ulong ErrorMin {
            get {
                return errorMin;
            }
        }
        public ulong ErrorPer {
            get {
                return errorPer;
            }
        }
        public double ErrorRate {
            get {
                return errorRate;
            }
        }
        public ushort ErrorSpct {
            get {
                return errorSpct;
            }
        }
        public string ErrorThr {
            get {
                return errorThr;
            }
        }
        public long ErrorTr {
            get {
                return errorTr;
            }
        }
        public ulong ErrorTrBase {
            get {
                return errorTrBase;
            }
        }
        /// <summary>
        /// Unlike the ulong counters, this holds at most 4294967295, because a larger value
        /// overflows ToUInt32 during load.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Returns the raw text from the XML. It is not validated against ModTsMeta's pattern, and
        /// it is null if the attribute was absent.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends to the inherited child list only. Unlike the pMo constructor, it sets no parent
        /// link, and it makes no check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        #region Serialize/Deserialize

        /// <summary>
        /// Uses the fixed element name eqptEgrDropPkts1d, matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        	this.WriteXml(w, "eqptEgrDropPkts1d", option);
        }

        /// <summary>
        /// In Dirty mode, an object for which IsDirty() is false writes nothing at all, not even an
        /// empty element, and its children are skipped along with it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
     		if ((option == WriteXmlOption.Dirty) && (! IsDirty())) {
     			return;
     		}
         	// The start element must be opened before any attribute, because XmlWriter attaches
         	// attributes to the most recently started element.
         	w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Under Dirty, or any other option,
            // the element is written with no attributes at all, just the child output from
            // childWriteXml between the start and end tags.
            if (option == WriteXmlOption.All) {
        		// XmlConvert.ToString gives culture-invariant text, so 1234567 becomes "1234567"
        		// whatever the current culture's digit grouping.
        		w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.afdWredAvg));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredBase", XmlConvert.ToString(this.afdWredBase));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.afdWredCum));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredLast", XmlConvert.ToString(this.afdWredLast));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.afdWredMax));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.afdWredMin));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.afdWredPer));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.afdWredRate));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.afdWredSpct));
            }
            if (option == WriteXmlOption.All) {
        		// String fields are written directly with no conversion or pattern check.
        		w.WriteAttributeString("afdWredThr", this.afdWredThr);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.afdWredTr));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("afdWredTrBase", XmlConvert.ToString(this.afdWredTrBase));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferBase", XmlConvert.ToString(this.bufferBase));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferLast", XmlConvert.ToString(this.bufferLast));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(this.bufferTrBase));
            }
            if (option == WriteXmlOption.All) {
        		// childAction is written even though it has no meta entry, so it appears in the
        		// XML output under the All option.
        		w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
        		// dn is written before rn. LoadFromXml depends on this order to derive an empty rn
        		// from dn on the way back in.
        		w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorBase", XmlConvert.ToString(this.errorBase));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorLast", XmlConvert.ToString(this.errorLast));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorThr", this.errorThr);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("errorTrBase", XmlConvert.ToString(this.errorTrBase));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
            	// When rn is empty and dn is not, the pattern strips everything up to the last
            	// slash that lies outside square brackets. The greedy scan backtracks through
            	// slashes, and the balancing group d refuses any slash while a bracket is still
            	// open. For example, dn "a/b/c-[x/y]" gives rn "c-[x/y]". A dn with no such slash
            	// does not match, so the whole dn is written.
            	w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
        		w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes, because XmlWriter cannot add attributes
            // once element content has started. The same option is passed down so children apply
            // the same filter.
            this.childWriteXml(w, option);
            // Closes the element opened above. When no children were written, XmlWriter may emit
            // it as a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on this object's start element. It reads that element's
        /// attributes, then loads each nested element as a child until it reaches an end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        	// Captured before the attribute loop, because once the reader moves onto an attribute
        	// node, IsEmptyElement reports false.
        	bool isEmpty = r.IsEmptyElement;
        	// The handle is set before any child is built, and the same handle is passed to every
        	// child's LoadFromXml.
        	this.SetHandle(Acihandle);
            // Attributes are handled in document order. Order matters only for rn, which reads the
            // dn value stored by an earlier attribute.
            while (r.MoveToNextAttribute()) {
            	// Each attribute gets its own try, so one malformed value does not stop the
            	// remaining attributes from loading.
            	try {
                    switch (r.Name) {
					case "afdWredAvg":
                        // XmlConvert.ToUInt64 rejects negative, fractional or non-numeric text
                        // such as "12.5" or "-1"; the exception sends the value to the catch
                        // below.
                        this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredBase":
                        this.afdWredBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredCum":
                        this.afdWredCum = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredLast":
                        this.afdWredLast = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredMax":
                        this.afdWredMax = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredMin":
                        this.afdWredMin = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredPer":
                        this.afdWredPer = XmlConvert.ToUInt64(r.Value);
                        break;
					case "afdWredRate":
                        // Text such as "abc" throws here. The field keeps its earlier value, and
                        // the raw text goes to xtraProperty through the catch.
                        this.afdWredRate = XmlConvert.ToDouble(r.Value);
                        break;
					case "afdWredSpct":
                        // Parsing "70000" overflows a ushort, so the catch stores "70000" under
                        // the key AfdWredSpct and leaves the field at its previous value.
                        this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
                        break;
					case "afdWredThr":
                        // Strings are taken as received, with no comparison to the Thr pattern.
                        this.afdWredThr = r.Value;
                        break;
					case "afdWredTr":
                        // The Tr fields are signed, so "-5" parses here while the same text would
                        // fail in any of the ulong cases.
                        this.afdWredTr = XmlConvert.ToInt64(r.Value);
                        break;
					case "afdWredTrBase":
                        this.afdWredTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferAvg":
                        this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferBase":
                        this.bufferBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferCum":
                        this.bufferCum = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferLast":
                        this.bufferLast = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferMax":
                        this.bufferMax = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferMin":
                        this.bufferMin = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferPer":
                        this.bufferPer = XmlConvert.ToUInt64(r.Value);
                        break;
					case "bufferRate":
                        this.bufferRate = XmlConvert.ToDouble(r.Value);
                        break;
					case "bufferSpct":
                        this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                        break;
					case "bufferThr":
                        this.bufferThr = r.Value;
                        break;
					case "bufferTr":
                        this.bufferTr = XmlConvert.ToInt64(r.Value);
                        break;
					case "bufferTrBase":
                        this.bufferTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "childAction":
                        this.childAction = r.Value;
                        break;
					case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
					case "dn":
                        // dn must be stored before rn is processed for rn's fallback to see it.
                        // WriteXml emits dn first for this reason.
                        this.dn = r.Value;
                        break;
					case "errorAvg":
                        this.errorAvg = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorBase":
                        this.errorBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorCum":
                        this.errorCum = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorLast":
                        this.errorLast = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorMax":
                        this.errorMax = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorMin":
                        this.errorMin = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorPer":
                        this.errorPer = XmlConvert.ToUInt64(r.Value);
                        break;
					case "errorRate":
                        this.errorRate = XmlConvert.ToDouble(r.Value);
                        break;
					case "errorSpct":
                        this.errorSpct = XmlConvert.ToUInt16(r.Value);
                        break;
					case "errorThr":
                        this.errorThr = r.Value;
                        break;
					case "errorTr":
                        this.errorTr = XmlConvert.ToInt64(r.Value);
                        break;
					case "errorTrBase":
                        this.errorTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
					case "lastCollOffset":
                        // "4294967296" overflows a uint and is routed to xtraProperty like any
                        // other parse failure.
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // If the rn attribute is empty and dn was already read, rn is derived from
                        // dn with the same pattern WriteXml uses. If rn appears before dn, dn is
                        // still empty and rn stays empty. If there is no rn attribute at all, this
                        // case does not run, and WriteXml derives rn later if it is still empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
					case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept rather than dropped, keyed with the
                        // first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
            	}
            	catch (Exception) {
                    // The catch stores the value by indexer rather than Add, so a key already in
                    // xtraProperty is overwritten instead of raising a second error. For example,
                    // errorMax="abc" leaves errorMax unchanged and sets xtraProperty["ErrorMax"]
                    // to "abc".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            	}
            }
        	// An element written as a self-closing tag has no content and no end tag, so reading
        	// further would start consuming the parent's following nodes.
        	if (isEmpty) {
        		return;
        	}
            // Calling Read while positioned on an attribute moves the reader past the start tag to
            // the first content node.
            while (r.Read()) {
                // The first end tag seen is taken as this element's own. That holds only if each
                // child's LoadFromXml has consumed its content through the child's own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comment nodes fall through both checks and are skipped.
                if (r.NodeType == XmlNodeType.Element) {
                    // ClassFactory chooses the child's type from the element name. The child is
                    // added before it loads, so it stays in the list even if its own load throws,
                    // and that exception is not caught here.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the literal "None" for every instance, independent of dn or rn. string.Format
        /// with no arguments and no braces in the text returns the text unchanged.
        /// </summary>
        public string MakePDn() {
        	return string.Format("None");
        }
    }
    /*End NameSpace*/
}
