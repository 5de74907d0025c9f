/*
 * Holds one read-only snapshot of ingress byte, packet and utilization counters as a managed
 * object that is filled from XML and written back to XML. Static AciPropertyMeta fields describe
 * each attribute's names, CLR type, access and value pattern, and the AciMoMeta Meta gathers them
 * for the class. LoadFromXml is the only code here that assigns the counter fields. It parses each
 * attribute into its typed field, keeps unknown or unparsable attributes in xtraProperty, and
 * builds child objects for nested elements through ClassFactory. WriteXml does the reverse: it
 * emits the same fields as attributes when asked for everything, then hands nested objects to
 * childWriteXml.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Extends ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
    /// members without declaring them. No member of this class lets callers set a counter. The only
    /// write paths are LoadFromXml for the data and MarkDirty for the dirty mask.
    /// </summary>
    public class EqptIngrTotal15min : 
            ManagedObject 
    {
        #region Properties
        /// <summary>
        /// Holds the single entry "admin", the same value passed as the privilege list to Meta
        /// below. Because it is a plain public static array, code elsewhere can replace or edit it
        /// at run time, and the array handed to Meta is a different instance.
        /// </summary>
        public static string[] AccessPrivilege = 
                new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs a property name with the camel-case attribute name that
        /// LoadFromXml and WriteXml use, a CLR type that must match the backing field and its
        /// XmlConvert call, the version tag Version102j and an access type. Every meta in this
        /// class also carries an empty or short string array and the range string "0-4294967295",
        /// which runs from 0 to UInt32.MaxValue. Here the type is ulong, matching the bytesAvg
        /// field and its ToUInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = 
                new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// The Avg, Base, Cum, Last, Max, Min and Per byte metas differ only in their names. All of
        /// them are ulong and ReadOnly, and each has a matching ulong field and a ToUInt64 case in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta BytesBaseMeta = 
                new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesCumMeta = 
                new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesLastMeta = 
                new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesMaxMeta = 
                new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesMinMeta = 
                new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesPerMeta = 
                new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateMeta = 
                new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateAvgMeta = 
                new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateLastMeta = 
                new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateMaxMeta = 
                new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateMinMeta = 
                new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Spct values are ushort, so a loaded value must lie between 0 and 65535. For example,
        /// "70000" overflows XmlConvert.ToUInt16 and ends up in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = 
                new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// The Thr pattern describes a comma-separated list of the alternatives named in it: up to
        /// 57 entries each followed by a comma, then at most one final entry, so at most 58
        /// entries. Both parts are optional, so the empty string also fits. For example,
        /// "avgMajor,maxCrit" fits, and "avgMajor," fits through the first part alone. BytesThr,
        /// PktsRateThr, PktsThr and UtilThr repeat this pattern verbatim. LoadFromXml stores the
        /// raw attribute text and never checks it against the pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = 
                new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateTrMeta = 
                new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = 
                new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesRateTtlMeta = 
                new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesSpctMeta = 
                new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta BytesThrMeta = 
                new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// BytesTr is a signed long while its neighbours are unsigned, so this value can be
        /// negative. LoadFromXml reads it with XmlConvert.ToInt64, which accepts input such as
        /// "-1200". A value above long.MaxValue overflows into xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = 
                new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Unsigned, unlike BytesTr, so XmlConvert.ToUInt64 refuses a negative value here and that
        /// text goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrBaseMeta = 
                new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Cnt is a ushort read with XmlConvert.ToUInt16, so it covers 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = 
                new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Dn and Rn are the only metas here given the numeric pair 0 and 256 where the others pass
        /// two nulls. Their values live in base-class fields rather than in fields of this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = 
                new AciPropertyMeta("Dn", "dn", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// LastCollOffset is a uint read with ToUInt32, the only property whose type spans exactly
        /// the 0 to 4294967295 range string that every meta carries.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = 
                new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// The timestamp pattern here, shared by RepIntvEnd and RepIntvStart, expects a four-digit
        /// year, a month from 01 to 12 and a day written 00 to 31. After the letter T come an hour
        /// from 00 to 23, minutes and seconds from 00 to 59, an optional dot with exactly three
        /// digits, and an optional offset that must begin with a plus sign. Only ModTs also lists
        /// the names defaultValue and never, in the array after the pattern. The reader stores
        /// modTs as raw text, so either form passes through unchanged.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = 
                new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                        new string[] { "defaultValue", "never" }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// The packet metas from here to PktsTrBase mirror the byte metas one for one with the same
        /// types: unsigned 64-bit counts, double rates, ushort Spct values, string Thr lists and a
        /// signed long for PktsTr.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = 
                new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsBaseMeta = 
                new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsCumMeta = 
                new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsLastMeta = 
                new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsMaxMeta = 
                new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsMinMeta = 
                new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsPerMeta = 
                new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateMeta = 
                new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateAvgMeta = 
                new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateLastMeta = 
                new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateMaxMeta = 
                new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateMinMeta = 
                new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateSpctMeta = 
                new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateThrMeta = 
                new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateTrMeta = 
                new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = 
                new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsRateTtlMeta = 
                new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsSpctMeta = 
                new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsThrMeta = 
                new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Signed like BytesTrMeta and read with ToInt64, while PktsTrBase next to it is unsigned.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = 
                new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta PktsTrBaseMeta = 
                new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but pass an empty array
        /// where ModTs lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = 
                new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta RepIntvStartMeta = 
                new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// When the rn attribute arrives empty, LoadFromXml derives rn from dn. WriteXml does the
        /// same on output if rn is still empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = 
                new AciPropertyMeta("Rn", "rn", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, 0, 256, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Status is the only property whose access type is ReadWrite. Its pattern describes a
        /// comma-separated list of up to three of created, modified and deleted, such as
        /// "created,modified". No property in this class exposes it; WriteXml emits the base-class
        /// status field as it stands.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
                new AciPropertyMeta("Status", "status", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadWrite, null, null, 
                        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// Util Avg, Last, Max, Min and TrBase are bytes, so they must fit between 0 and 255. For
        /// example, "256" overflows XmlConvert.ToByte, the text lands in xtraProperty, and the
        /// field keeps its previous value.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = 
                new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta UtilLastMeta = 
                new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta UtilMaxMeta = 
                new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta UtilMinMeta = 
                new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// UtilSpct is a ushort like the other Spct values, not a byte like most Util values.
        /// </summary>
        public static readonly AciPropertyMeta UtilSpctMeta = 
                new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        public static readonly AciPropertyMeta UtilThrMeta = 
                new AciPropertyMeta("UtilThr", "utilThr", typeof(string), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
                        new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// UtilTr is the one signed byte, with range -128 to 127, and is read with
        /// XmlConvert.ToSByte. For example, "-3" loads, while "200" overflows and goes to
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = 
                new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// An unsigned byte while UtilTr is signed, so a stored value from 128 to 255 has no equal
        /// value in UtilTr's range.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrBaseMeta = 
                new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        /// <summary>
        /// UtilTtl is a signed long, much wider than the other Util values, and is parsed with
        /// XmlConvert.ToInt64.
        /// </summary>
        public static readonly AciPropertyMeta UtilTtlMeta = 
                new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), 
                        _VersionMeta.Version102j, 
                        AciPropertyMeta.AccessType.ReadOnly, null, null, 
                        null, new string[] { }, 
                        new string[] { "0-4294967295" });
          
        #endregion

        #region Standard Class Members
        /// <summary>
        /// Gathers the class name, the element name eqptIngrTotal15min that WriteXml uses by
        /// default, a third name string, the version tag, the OutputOnly access type and the
        /// "admin" privilege list. It also lists every property meta declared above, in
        /// alphabetical order. To add a property you need a new meta in this array plus a field, a
        /// case in LoadFromXml and an attribute in WriteXml, because none of these is generated
        /// from the metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "EqptIngrTotal15min",
                "eqptIngrTotal15min", 
                "CDeqptIngrTotal15min", 
                 _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] { }, 
                new string[] { "admin" }, 
                new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta }
        );
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, which is 15 (binary 1111), setting the low four
        /// bits and clearing any others instead of OR-ing them in. WriteXml consults IsDirty under
        /// the Dirty option before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        

        /// <summary>
        /// Backing fields for the read-only properties below. Only LoadFromXml assigns them, so
        /// before a load they hold CLR defaults: zero for numbers and null for strings. WriteXml
        /// converts numbers with XmlConvert.ToString, so an object that was never loaded still
        /// writes "0" for every counter.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        private ushort bytesRateSpct;
        /// <summary>
        /// The Thr and timestamp strings are kept as the raw attribute text, with no parsing on
        /// load.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// childAction has no property meta, yet LoadFromXml reads it and WriteXml emits it under
        /// the All option. The only accessor is the protected internal ChildAction property.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateLast;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private double pktsRateTrBase;
        private double pktsRateTtl;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private byte utilAvg;
        private byte utilLast;
        private byte utilMax;
        private byte utilMin;
        private ushort utilSpct;
        private string utilThr;
        private sbyte utilTr;
        private byte utilTrBase;
        private long utilTtl;
        private const UInt32 FLD_MASK0 = (UInt32)15;
        /// <summary>
        /// propertyIndex is declared but has no reads or writes in this class.
        /// </summary>
        private static Dictionary<string, Int32> propertyIndex;
 

        /// <summary>
        /// Like every counter property below, this getter only returns its field and has no setter.
        /// The value reflects the last LoadFromXml that carried the matching attribute, or zero if
        /// none did.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        } 
 

        public ulong BytesBase {
            get {
                return this.bytesBase;
            }
        } 
 

        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        } 
 

        public ulong BytesLast {
            get {
                return this.bytesLast;
            }
        } 
 

        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        } 
 

        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        } 
 

        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        } 
 

        public double BytesRate {
            get {
                return this.bytesRate;
            }
        } 
 

        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        } 
 

        public double BytesRateLast {
            get {
                return this.bytesRateLast;
            }
        } 
 

        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        } 
 

        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        } 
 

        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        } 
 

        public string BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        } 
 

        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        } 
 

        public double BytesRateTrBase {
            get {
                return this.bytesRateTrBase;
            }
        } 
 

        public double BytesRateTtl {
            get {
                return this.bytesRateTtl;
            }
        } 
 

        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        } 
 

        public string BytesThr {
            get {
                return this.bytesThr;
            }
        } 
 

        /// <summary>
        /// Returns a signed value. Comparing it with the unsigned BytesTrBase needs an explicit
        /// conversion, because C# rejects mixed long and ulong comparisons as ambiguous.
        /// </summary>
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        } 
 

        public ulong BytesTrBase {
            get {
                return this.bytesTrBase;
            }
        } 
 

        /// <summary>
        /// Unlike the counter getters, this one is protected internal, so only derived types and
        /// code in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        } 
 

        /// <summary>
        /// Returns at most 65535, the ushort limit that parsing enforces.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        } 
 

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        } 
 

        /// <summary>
        /// Returns the timestamp string as received, with no conversion to DateTime. Callers must
        /// parse it themselves and cope with any non-timestamp text it may hold.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        } 
 

        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        } 
 

        public ulong PktsBase {
            get {
                return this.pktsBase;
            }
        } 
 

        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        } 
 

        public ulong PktsLast {
            get {
                return this.pktsLast;
            }
        } 
 

        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        } 
 

        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        } 
 

        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        } 
 

        public double PktsRate {
            get {
                return this.pktsRate;
            }
        } 
 

        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        } 
 

        public double PktsRateLast {
            get {
                return this.pktsRateLast;
            }
        } 
 

        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        } 
 

        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        } 
 

        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        } 
 

        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        } 
 

        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        } 
 

        public double PktsRateTrBase {
            get {
                return this.pktsRateTrBase;
            }
        } 
 

        public double PktsRateTtl {
            get {
                return this.pktsRateTtl;
            }
        } 
 

        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        } 
 

        public string PktsThr {
            get {
                return this.pktsThr;
            }
        } 
 

        public long PktsTr {
            get {
                return this.pktsTr;
            }
        } 
 

        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
            }
        } 
 

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        } 
 

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        } 
 

        /// <summary>
        /// Util getters return byte values from 0 to 255, because larger inputs are diverted to
        /// xtraProperty during loading and never reach these fields.
        /// </summary>
        public byte UtilAvg {
            get {
                return this.utilAvg;
            }
        } 
 

        public byte UtilLast {
            get {
                return this.utilLast;
            }
        } 
 

        public byte UtilMax {
            get {
                return this.utilMax;
            }
        } 
 

        public byte UtilMin {
            get {
                return this.utilMin;
            }
        } 
 

        public ushort UtilSpct {
            get {
                return this.utilSpct;
            }
        } 
 

        /// <summary>
        /// Returns the comma-separated text as loaded; callers who want the individual entries must
        /// split it on commas.
        /// </summary>
        public string UtilThr {
            get {
                return this.utilThr;
            }
        } 
 

        /// <summary>
        /// The only Util getter that returns a signed type, so it can be negative.
        /// </summary>
        public sbyte UtilTr {
            get {
                return this.utilTr;
            }
        } 
 

        public byte UtilTrBase {
            get {
                return this.utilTrBase;
            }
        } 
 

        public long UtilTtl {
            get {
                return this.utilTtl;
            }
        } 
        #endregion

#region Constructors
        /// <summary>
        /// Leaves the object without a parent and with every field at its default; a later
        /// LoadFromXml call fills it.
        /// </summary>
        public EqptIngrTotal15min()
        { }

        /// <summary>
        /// Links the new object to pMo in both directions: first it records pMo as the parent, then
        /// it asks pMo to add this object to its managed objects. A null pMo throws no later than
        /// the AddManagedObject call, so the object never reaches the caller.
        /// </summary>
        public EqptIngrTotal15min(ManagedObject pMo)
        {  
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

#region Child Managed
        /// <summary>
        /// Appends to the base-class child list, the same list that LoadFromXml fills from nested
        /// elements. This method does no null or duplicate check of its own, so adding one object
        /// twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }

#endregion


        #region Serialize/Deserialize
        /// <summary>
        /// Uses the element name eqptIngrTotal15min, which also appears as the second name in Meta,
        /// and passes option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, 
                WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrTotal15min", option);
        }

        /// <summary>
        /// Writes one element named localName whose attributes appear only when option is All. They
        /// are written in alphabetical order, matching the metas plus childAction. Nested objects
        /// follow through childWriteXml, and the element is closed last. For any option other than
        /// All, the element carries no attributes but still holds the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, 
                WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty reports as clean writes nothing: no element and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) { 
                // Each attribute has its own option check, so the All test runs once per
                // attribute. Numbers go through XmlConvert.ToString, which formats by XML Schema
                // rules regardless of culture; for example, 1.5 always gets a dot, never a comma.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(this.bytesRateLast)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct)); 
            }
            if(option == WriteXmlOption.All) { 
                // String fields are written as they are, without XmlConvert. The writer itself
                // escapes characters such as ampersands or quotes inside attribute values.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(this.bytesRateTrBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(this.bytesRateTtl)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesThr", this.bytesThr); 
            }
            if(option == WriteXmlOption.All) { 
                // Negative values of the long fields are written with a leading minus sign; for
                // example, -1200 is written as "-1200".
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); 
            }
            if(option == WriteXmlOption.All) { 
                // dn is the base-class field and no property in this class exposes it.
                w.WriteAttributeString("dn", this.dn); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(this.pktsRateLast)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(this.pktsRateTrBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(this.pktsRateTtl)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsThr", this.pktsThr); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("repIntvStart", this.repIntvStart); 
            }
            if(option == WriteXmlOption.All) { 
                // When rn is empty and dn is not, this attribute gets dn with its leading path
                // removed; rn itself is not updated. The pattern greedily consumes characters
                // while counting '[' and ']' in the balancing group d. It then backtracks to the
                // last '/' at which every '[' has been closed, and Regex.Replace deletes that
                // prefix along with the slash. For example, dn "a/b[c/d]/e" gives "e", while
                // "a/b[c/d]" gives "b[c/d]" because its last slash lies inside brackets. A dn with
                // no slash outside brackets is written whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("status", this.status); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilAvg", XmlConvert.ToString(this.utilAvg)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilLast", XmlConvert.ToString(this.utilLast)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilMax", XmlConvert.ToString(this.utilMax)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilMin", XmlConvert.ToString(this.utilMin)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilSpct", XmlConvert.ToString(this.utilSpct)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilThr", this.utilThr); 
            }
            if(option == WriteXmlOption.All) { 
                // XmlConvert.ToString writes a negative sbyte with a leading minus, which ToSByte
                // accepts when reading it back.
                w.WriteAttributeString("utilTr", XmlConvert.ToString(this.utilTr)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilTrBase", XmlConvert.ToString(this.utilTrBase)); 
            }
            if(option == WriteXmlOption.All) { 
                w.WriteAttributeString("utilTtl", XmlConvert.ToString(this.utilTtl)); 
            }
            // Children are written only after every attribute, because an XmlWriter cannot add
            // attributes to an element once it has written content inside it. The same option is
            // passed down.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element. It sets the handle and reads
        /// every attribute into its field. For a non-empty element it then reads nested elements up
        /// to this element's end tag, creating a child for each through ClassFactory and letting
        /// the child load itself recursively. Fields whose attributes are absent keep their current
        /// values, so loading into a used object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, 
                AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop. Once MoveToNextAttribute puts
            // the reader on an attribute, the property returns false, and an empty element would
            // then be mistaken for one with content.
            bool isEmpty_ = r.IsEmptyElement;
            // The handle, including a default of null, is also forwarded to every child created
            // below.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false after the last attribute and leaves the reader on
            // that attribute, so the child loop below starts reading from there.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    // Attribute names are matched with case-sensitive string comparison, so
                    // "BytesAvg" would fall to the default case instead of filling bytesAvg.
                    switch (r.Name) { 
                        case "bytesAvg": 
                            // XmlConvert.ToUInt64 rejects "-1" with an overflow and "12.5" with a
                            // format error. The catch below turns either into an xtraProperty
                            // entry, and bytesAvg keeps its previous value.
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesBase": 
                            this.bytesBase = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesCum": 
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesLast": 
                            this.bytesLast = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesMax": 
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesMin": 
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesPer": 
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "bytesRate": 
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateAvg": 
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateLast": 
                            this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateMax": 
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateMin": 
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateSpct": 
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "bytesRateThr": 
                            this.bytesRateThr = r.Value;
                            break;
    
                    case "bytesRateTr": 
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateTrBase": 
                            this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesRateTtl": 
                            this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "bytesSpct": 
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "bytesThr": 
                            this.bytesThr = r.Value;
                            break;
    
                    case "bytesTr": 
                            // ToInt64 accepts a leading minus, unlike the ToUInt64 calls used for
                            // the neighbouring counts.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
    
                    case "bytesTrBase": 
                            this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "childAction": 
                            this.childAction = r.Value;
                            break;
    
                    case "cnt": 
                            // Values above 65535 overflow here and go to xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "dn": 
                            // Setting dn here matters for the rn case below, which derives rn from
                            // dn only if dn has already been read. If an element lists an empty rn
                            // before dn, rn stays empty.
                            this.dn = r.Value;
                            break;
    
                    case "lastCollOffset": 
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
    
                    case "modTs": 
                            this.modTs = r.Value;
                            break;
    
                    case "pktsAvg": 
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsBase": 
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsCum": 
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsLast": 
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsMax": 
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsMin": 
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsPer": 
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "pktsRate": 
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateAvg": 
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateLast": 
                            this.pktsRateLast = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateMax": 
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateMin": 
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateSpct": 
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "pktsRateThr": 
                            this.pktsRateThr = r.Value;
                            break;
    
                    case "pktsRateTr": 
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateTrBase": 
                            this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsRateTtl": 
                            this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
                            break;
    
                    case "pktsSpct": 
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "pktsThr": 
                            this.pktsThr = r.Value;
                            break;
    
                    case "pktsTr": 
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
    
                    case "pktsTrBase": 
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
    
                    case "repIntvEnd": 
                            this.repIntvEnd = r.Value;
                            break;
    
                    case "repIntvStart": 
                            this.repIntvStart = r.Value;
                            break;
    
                    case "rn": 
                            // An empty rn is replaced by dn without its leading path, using the
                            // same bracket-aware pattern as WriteXml; for example, dn "x/y[1/2]/z"
                            // gives "z". A non-empty rn is kept as sent.
                            this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
    
                    case "status": 
                            this.status = r.Value;
                            break;
    
                    case "utilAvg": 
                            this.utilAvg = XmlConvert.ToByte(r.Value);
                            break;
    
                    case "utilLast": 
                            this.utilLast = XmlConvert.ToByte(r.Value);
                            break;
    
                    case "utilMax": 
                            this.utilMax = XmlConvert.ToByte(r.Value);
                            break;
    
                    case "utilMin": 
                            this.utilMin = XmlConvert.ToByte(r.Value);
                            break;
    
                    case "utilSpct": 
                            this.utilSpct = XmlConvert.ToUInt16(r.Value);
                            break;
    
                    case "utilThr": 
                            this.utilThr = r.Value;
                            break;
    
                    case "utilTr": 
                            // Accepts values from -128 to 127 only.
                            this.utilTr = XmlConvert.ToSByte(r.Value);
                            break;
    
                    case "utilTrBase": 
                            this.utilTrBase = XmlConvert.ToByte(r.Value);
                            break;
    
                    case "utilTtl": 
                            this.utilTtl = XmlConvert.ToInt64(r.Value);
                            break;
    

                        default:
                        // Attributes with no matching case are kept in xtraProperty under
                        // Utils.FirstCharUpper of their name, so unknown data survives instead of
                        // being dropped. If this Add throws, for example on a key that is already
                        // present, the catch stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }

                catch { 
                    // This bare catch handles any exception from the switch: a failed conversion
                    // (format or overflow) or a failed default Add. The raw text goes into
                    // xtraProperty under the same key form, and the typed field is left untouched.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } // catch
            } // while

            // An empty element has no children and no end tag, so returning here keeps the child
            // loop from reading past it into the parent's content.
            if (isEmpty_) return;


            // Each Read advances one node. Every child's LoadFromXml consumes up to its own end
            // tag, so the next EndElement seen here belongs to this element and ends the loop.
            // Text, whitespace and comment nodes fail the Element test and are skipped. If the
            // stream ends first, Read returns false and the loop exits quietly.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child_;
                // The element name alone decides the child's type. The child joins the list before
                // it loads, so it stays in the list even if its own load throws midway.
                child_ = ClassFactory.CreateObject(r.Name);
                this.child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            } // while
        } // LoadFromXml

        #endregion

        /// <summary>
        /// String.Format with no placeholders returns its format text unchanged, so this yields the
        /// literal None whatever dn or parent the object has.
        /// </summary>
        public string MakePDn() { 
            return  String.Format("None"); 
        }

    } // EqptIngrTotal15min
} // namespace Calranex.Aci
