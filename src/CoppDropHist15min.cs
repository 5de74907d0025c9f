/*
 * Holds one record of byte and packet counters, rates and threshold flags for a reporting
 * interval, and moves it to and from XML. LoadFromXml fills the private fields from same-named
 * attributes and builds nested children through ClassFactory; WriteXml writes the same fields back
 * as attributes, then the children. The static AciPropertyMeta fields describe each property's
 * name, type, access and allowed text, and the Meta object gathers them with the rn pattern that
 * MakeRn follows. Apart from the handle, the children and unknown attributes, all state lives in
 * these fields. Callers can read it through getters only, so LoadFromXml is the normal way the
 * fields get values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject whose data fields have public getters and no setters; dn, rn, status, child,
    /// xtraProperty and dirtyMask0 are used here but declared in the base class.
    /// </summary>
    public class CoppDropHist15min : ManagedObject
    {
            /// <summary>
            /// The unsigned 64-bit counters below are set only by LoadFromXml through
            /// XmlConvert.ToUInt64, so a negative or non-numeric attribute leaves the field
            /// unchanged and goes to xtraProperty instead.
            /// </summary>
            private ulong bytesAvg;
            private ulong bytesCum;
            private ulong bytesMax;
            private ulong bytesMin;
            private ulong bytesPer;
            private double bytesRate;
            private double bytesRateAvg;
            private double bytesRateMax;
            private double bytesRateMin;
            /// <summary>
            /// Unsigned 16-bit fields, so attribute text above 65535 overflows on load and the
            /// field keeps its old value.
            /// </summary>
            private ushort bytesRateSpct;
            /// <summary>
            /// Kept as raw text; LoadFromXml does not check it against the comma-separated pattern
            /// that BytesRateThrMeta carries.
            /// </summary>
            private string bytesRateThr;
            private double bytesRateTr;
            private ushort bytesSpct;
            private string bytesThr;
            /// <summary>
            /// Unlike the other counters this is signed 64-bit, parsed with XmlConvert.ToInt64, so
            /// a leading minus sign is accepted.
            /// </summary>
            private long bytesTr;
            /// <summary>
            /// Read and written like any other attribute, but exposed only through the protected
            /// internal ChildAction getter.
            /// </summary>
            private string childAction;
            /// <summary>
            /// Unsigned 16-bit; for example an attribute cnt="70000" throws OverflowException on
            /// load, and the text is stored in xtraProperty under "Cnt".
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// The only naming property; its value becomes the suffix of the rn that MakeRn builds,
            /// so two records under one parent with the same index produce the same rn.
            /// </summary>
            private ushort index;
            /// <summary>
            /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// Kept as the attribute text; the timestamp pattern in ModTsMeta is not applied when
            /// loading.
            /// </summary>
            private string modTs;
            /// <summary>
            /// The packet fields mirror the byte fields one for one, with the same types and the
            /// same parse and write rules.
            /// </summary>
            private ulong pktsAvg;
            private ulong pktsCum;
            private ulong pktsMax;
            private ulong pktsMin;
            private ulong pktsPer;
            private double pktsRate;
            private double pktsRateAvg;
            private double pktsRateMax;
            private double pktsRateMin;
            private ushort pktsRateSpct;
            private string pktsRateThr;
            private double pktsRateTr;
            private ushort pktsSpct;
            private string pktsThr;
            /// <summary>
            /// Signed 64-bit, matching bytesTr.
            /// </summary>
            private long pktsTr;
            /// <summary>
            /// Interval bounds are stored as unparsed strings, so no date arithmetic or ordering
            /// check is done on them here.
            /// </summary>
            private string repIntvEnd;
            private string repIntvStart;

        /// <summary>
        /// Four low bits set; MarkDirty assigns this value to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xF;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default: zero for numbers and null for strings until
        /// LoadFromXml runs.
        /// </summary>
        public CoppDropHist15min() : base() 
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so the parent
        /// sees an object that already knows its parent.
        /// </summary>
        public CoppDropHist15min(ManagedObject pMo) : base() 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The same two privilege names that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-qos", "admin" };

        /// <summary>
        /// Each property meta passes its display name, its XML attribute name, its CLR type, a
        /// version, an access type, three optional values, a string array and the range array
        /// "0-4294967295" (the full uint range); the metas differ mainly in type and in the
        /// optional pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts a list of up to 58 tokens from a fixed set of threshold names,
        /// joined by commas: up to 57 "name," groups followed by at most one final name. For
        /// example "maxCrit,avgWarn" matches as one group plus a final token.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Typed long, matching the signed field bytesTr.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Dn and Rn are the only metas that pass non-null values in the two slots after the access
        /// type: 0x0u and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, (uint)256, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// The only meta with AccessType.Naming, tying index to the "{index}" placeholder in Meta's
        /// rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// The pattern requires a four-digit year, month 01–12, day 00–31, the letter T, hour
        /// 00–23, minute and second 00–59, then an optional three-digit fraction and an optional
        /// "+hh:mm" offset. ModTsMeta is the only meta whose string array is non-empty, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Shares the two non-null slot values 0x0u and 256 with DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, (uint)256, null,
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {  }, new string[] { "0-4294967295"}
            );

        /// <summary>
        /// Joins the class name, the XML element name used by WriteXml, the rn pattern that MakeRn
        /// fills, the access type, the privileges and 39 property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist15min", "coppDropHist15min", "HDcoppDrop15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Each getter returns its backing field directly, with no conversion or defaulting.
        /// </summary>
        public ulong BytesAvg { get { return this.bytesAvg; } }
        public ulong BytesCum { get { return this.bytesCum; } }
        public ulong BytesMax { get { return this.bytesMax; } }
        public ulong BytesMin { get { return this.bytesMin; } }
        public ulong BytesPer { get { return this.bytesPer; } }
        public double BytesRate { get { return this.bytesRate; } }
        public double BytesRateAvg { get { return this.bytesRateAvg; } }
        public double BytesRateMax { get { return this.bytesRateMax; } }
        public double BytesRateMin { get { return this.bytesRateMin; } }
        public ushort BytesRateSpct { get { return this.bytesRateSpct; } }
        public string BytesRateThr { get { return this.bytesRateThr; } }
        public double BytesRateTr { get { return this.bytesRateTr; } }
        public ushort BytesSpct { get { return this.bytesSpct; } }
        public string BytesThr { get { return this.bytesThr; } }
        public long BytesTr { get { return this.bytesTr; } }
        /// <summary>
        /// Narrower access than the other getters: protected internal rather than public.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction;  } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public ulong PktsAvg { get { return this.pktsAvg; } }
        public ulong PktsCum { get { return this.pktsCum; } }
        public ulong PktsMax { get { return this.pktsMax; } }
        public ulong PktsMin { get { return this.pktsMin; } }
        public ulong PktsPer { get { return this.pktsPer; } }
        public double PktsRate { get { return this.pktsRate; } }
        public double PktsRateAvg { get { return this.pktsRateAvg; } }
        public double PktsRateMax { get { return this.pktsRateMax; } }
        public double PktsRateMin { get { return this.pktsRateMin; } }
        public ushort PktsRateSpct { get { return this.pktsRateSpct; } }
        public string PktsRateThr { get { return this.pktsRateThr; } }
        public double PktsRateTr { get { return this.pktsRateTr; } }
        public ushort PktsSpct { get { return this.pktsSpct; } }
        public string PktsThr { get { return this.pktsThr; } }
        public long PktsTr { get { return this.pktsTr; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// Appends to the same inherited child collection that LoadFromXml fills, with no check for
        /// duplicates or null.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it in, so any other bits set
        /// before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = CoppDropHist15min.FLD_MASK0;
        }

        #region Serialization/Deserialization
        /// <summary>
        /// Uses "coppDropHist15min", the same element name given in Meta, as the local name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "coppDropHist15min", option);
        }

        /// <summary>
        /// Writes one element named localName. Under option All it writes every field as an
        /// attribute and then the children. Under Dirty it writes only when IsDirty() is true, and
        /// then writes the element and its children without attributes. Any other option writes the
        /// bare element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object is skipped entirely, so neither it nor any of its
            // children are written.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute line tests for All on its own, so leaving out one field only means
            // deleting its line.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)bytesAvg));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)bytesCum));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)bytesMax));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)bytesMin));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)bytesPer));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)bytesRate));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double)bytesRateAvg));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double)bytesRateMax));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double)bytesRateMin));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort)bytesRateSpct));
            // String fields are written as they stand, without the pattern in their meta being
            // applied.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double)bytesRateTr));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)bytesSpct));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesThr", bytesThr);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)bytesTr));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            // dn is an inherited field, written here as plain text.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("dn", dn);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong)pktsAvg));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong)pktsCum));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong)pktsMax));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong)pktsMin));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong)pktsPer));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double)pktsRate));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double)pktsRateAvg));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double)pktsRateMax));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double)pktsRateMin));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort)pktsRateSpct));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double)pktsRateTr));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort)pktsSpct));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsThr", pktsThr);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long)pktsTr));
            if( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvStart", repIntvStart);
            // If rn is empty and dn is set, rn is derived from dn. The regex removes everything up
            // to and including the last slash that is not inside square brackets, using a
            // balancing group to track bracket depth. For example, "a/[b/c]" gives "[b/c]" because
            // the slash inside the brackets is skipped, and "x/y/HDcoppDrop15min-3" gives
            // "HDcoppDrop15min-3". The field rn itself is not changed.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is inherited and written as stored.
            if( option == WriteXmlOption.All ) w.WriteAttributeString("status", status);
            // Children are written inside this element, after all attributes and before the end
            // tag, which XmlWriter requires since attributes cannot follow child content.
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads all attributes into fields,
        /// then, unless the element is empty, builds one child per nested element until its own end
        /// tag. Returns with the reader on that end tag, or on the last attribute if the element
        /// was empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read before moving to attributes, because on an attribute node
            // XmlReader.IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            // Acihandle is given to this object here and passed on to every child in the loop
            // below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name)
                    {
                    // The XmlConvert parsers throw on empty, malformed or out-of-range text; the
                    // field then keeps its previous value.
                    case "bytesAvg": this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "bytesCum": this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMax": this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMin": this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "bytesPer": this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "bytesRate": this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateAvg": this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateMax": this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateMin": this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateSpct": this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "bytesRateThr": this.bytesRateThr = r.Value; break;
                    case "bytesRateTr": this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "bytesSpct": this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "bytesThr": this.bytesThr = r.Value; break;
                    case "bytesTr": this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                    case "childAction": this.childAction = r.Value; break;
                    // For example "65535" loads, while "65536" overflows ushort and ends in
                    // xtraProperty.
                    case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "index": this.index = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": this.modTs = r.Value; break;
                    case "pktsAvg": this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "pktsCum": this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMax": this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMin": this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "pktsPer": this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                    case "pktsRate": this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateAvg": this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateMax": this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateMin": this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateSpct": this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "pktsRateThr": this.pktsRateThr = r.Value; break;
                    case "pktsRateTr": this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value); break;
                    case "pktsSpct": this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                    case "pktsThr": this.pktsThr = r.Value; break;
                    case "pktsTr": this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                    case "repIntvEnd": this.repIntvEnd = r.Value; break;
                    case "repIntvStart": this.repIntvStart = r.Value; break;
                    // The derivation from dn works only if a dn attribute came earlier in the list
                    // or dn was already set; if rn comes first and is empty, rn is stored empty.
                    // For example dn="p/q" followed by rn="" gives rn "q".
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    // Unknown attributes are kept in xtraProperty, keyed by the name passed
                    // through Utils.FirstCharUpper.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch
                {
                   // Any exception from the switch, whether from a parser or from the Add call,
                   // lands here, and the raw text is stored by indexer under the same key,
                   // replacing any earlier entry.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to read, so returning here keeps the
            // reader from consuming the next sibling.
            if (empty) return;
            // Moving on from the last attribute, Read goes to the first node inside the element.
            while (r.Read())
            {
                // Each child call consumes its own subtree, so the first EndElement reached at
                // this level is this element's own.
                if( r.NodeType == XmlNodeType.EndElement ) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if( r.NodeType != XmlNodeType.Element ) continue;

                // The child's type is chosen only by the element name.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it appears in the collection even if its
                // own loading throws.
                this.child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
            #endregion

            #region Naming
        /// <summary>
        /// Builds the relative name from index alone and matches Meta's "HDcoppDrop15min-{index}"
        /// pattern; for example index 7 gives "HDcoppDrop15min-7".
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDcoppDrop15min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" and does not use dn, rn or any parent object.
        /// </summary>
        public string MakePDn()
        {
		    return String.Format("None");
        }
        #endregion
    }
}
