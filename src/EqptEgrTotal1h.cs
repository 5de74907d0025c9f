/*
 * Holds one record of byte, packet and util readings as read-only typed fields, filled from an XML
 * element's attributes and written back out as XML. LoadFromXml walks the element's attributes and
 * converts each known one with XmlConvert into its private field. Unknown or unparsable attributes
 * go into the inherited xtraProperty store, and nested elements become child objects built through
 * ClassFactory. WriteXml emits the same attribute names from those fields, then hands nested
 * objects to childWriteXml before closing the element. The static meta fields describe each
 * attribute's name, type, access and text pattern, and Meta gathers them for the class.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
/// <summary>
///
///     More info can be found at:
///         Managed Object        : <meta:moClassName>eqptEgrTotal1h</meta:moClassName>
///         Access via URL        : CDeqptEgrTotal1h
///
/// </summary>
public class EqptEgrTotal1h : ManagedObject
{
    #region Class Meta

    /// <summary>
    /// Has the four low bits set, since 15 is binary 1111. MarkDirty copies this whole mask into
    /// the inherited dirtyMask0, so one call sets every bit at once rather than a bit for a single
    /// field.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Holds the same single privilege that is passed to Meta below, but in its own array. Each
    /// new[] creates a separate array, so changing the contents of one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new[]{"admin"};

    /// <summary>
    /// Each property meta pairs the .NET property name with the XML attribute name that LoadFromXml
    /// and WriteXml use, plus the CLR type of the backing field. When adding or renaming a
    /// property, keep the meta, the field, the WriteXml attribute and the LoadFromXml case in step.
    /// Every meta here passes the same range text, 0-4294967295, which is the full span of a 32-bit
    /// unsigned value.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// The rate family switches to double. XmlConvert parses these culture-invariantly, so text
    /// such as 1.5E3 loads, while a comma decimal such as 1,5 throws and is diverted to
    /// xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Spct attributes are ushort, so loaded text must lie from 0 through 65535. A value such as
    /// 70000 fails in XmlConvert.ToUInt16 and is kept only as raw text.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// The pattern has the shape of a comma-separated list drawn from one fixed token set: up to 57
    /// tokens each followed by a comma, then at most one final token. For example, maxLow,avgMajor
    /// fits, and so does an empty string. The other Thr metas in this class repeat this token set.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Thr values stay strings and are never split into tokens. LoadFromXml stores r.Value
    /// unchanged, so a list such as avgMajor,rateHigh comes back from the getter as one string.
    /// </summary>
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Tr metas are signed long, while the neighbouring counter and Base fields are ulong. Only the
    /// Tr values can therefore load negative text such as -42.
    /// </summary>
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Cnt is ushort, like the Spct fields, which limits loaded text to 0 through 65535.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where every other entry
    /// passes null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// LastCollOffset is the one uint attribute and is parsed with XmlConvert.ToUInt32.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// The timestamp pattern accepts the shape YYYY-MM-DDThh:mm:ss. It allows an optional
    /// three-digit fraction .fff and an optional offset, written only with a plus sign as +hh:mm.
    /// ModTs is the only meta whose string array is non-empty; it lists defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// RepIntvEnd and RepIntvStart reuse the ModTs date pattern but pass an empty string array. All
    /// three values are kept as raw strings and are never parsed into a DateTime.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite meta here. Its pattern admits up to two comma-terminated words
    /// from created, modified and deleted, plus one optional last word, for example
    /// created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// Util readings are byte, so a load accepts 0 through 255. Text such as 256 overflows and is
    /// diverted to xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// UtilTr is the one sbyte, so text from -128 through 127 parses, while -200 throws in
    /// XmlConvert.ToSByte.
    /// </summary>
    public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// UtilTtl is a long, wider than the byte-sized Util readings beside it.
    /// </summary>
    public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

    /// <summary>
    /// The property array lists the property metas in alphabetical order of property name, which
    /// matches the field order and the switch order below. childAction has a field and a WriteXml
    /// attribute but no entry in this array. The access list passed here holds the same single
    /// privilege as AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1h", "eqptEgrTotal1h", "CDeqptEgrTotal1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new[]{"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta});
    #endregion

    #region Property Accessors
    /// <summary>
    /// Backing fields start at their type defaults: 0 for the integer types, 0.0 for the doubles
    /// and null for the strings. Within this class only LoadFromXml assigns them.
    /// </summary>
    private ulong bytesAvg;

    /// <summary>
    /// Returns the stored field with no conversion or range check. Every property in this region
    /// has a getter and no setter.
    /// </summary>
    public ulong BytesAvg
    {
        get { return bytesAvg; }
    }

    /// <summary>
    /// Holds a ulong from XmlConvert.ToUInt64, which throws on a leading minus sign, so negative
    /// text never reaches this field.
    /// </summary>
    private ulong bytesBase;

    public ulong BytesBase
    {
        get { return bytesBase; }
    }

    private ulong bytesCum;

    public ulong BytesCum
    {
        get { return bytesCum; }
    }

    private ulong bytesLast;

    public ulong BytesLast
    {
        get { return bytesLast; }
    }

    private ulong bytesMax;

    public ulong BytesMax
    {
        get { return bytesMax; }
    }

    private ulong bytesMin;

    public ulong BytesMin
    {
        get { return bytesMin; }
    }

    private ulong bytesPer;

    public ulong BytesPer
    {
        get { return bytesPer; }
    }

    private double bytesRate;

    public double BytesRate
    {
        get { return bytesRate; }
    }

    private double bytesRateAvg;

    public double BytesRateAvg
    {
        get { return bytesRateAvg; }
    }

    private double bytesRateLast;

    public double BytesRateLast
    {
        get { return bytesRateLast; }
    }

    private double bytesRateMax;

    public double BytesRateMax
    {
        get { return bytesRateMax; }
    }

    private double bytesRateMin;

    public double BytesRateMin
    {
        get { return bytesRateMin; }
    }

    private ushort bytesRateSpct;

    public ushort BytesRateSpct
    {
        get { return bytesRateSpct; }
    }

    /// <summary>
    /// String fields stay null until their attribute is read. After that the getter returns exactly
    /// the attribute text.
    /// </summary>
    private string bytesRateThr;

    public string BytesRateThr
    {
        get { return bytesRateThr; }
    }

    private double bytesRateTr;

    public double BytesRateTr
    {
        get { return bytesRateTr; }
    }

    private double bytesRateTrBase;

    public double BytesRateTrBase
    {
        get { return bytesRateTrBase; }
    }

    private double bytesRateTtl;

    public double BytesRateTtl
    {
        get { return bytesRateTtl; }
    }

    private ushort bytesSpct;

    public ushort BytesSpct
    {
        get { return bytesSpct; }
    }

    private string bytesThr;

    public string BytesThr
    {
        get { return bytesThr; }
    }

    /// <summary>
    /// XmlConvert.ToString(long) writes this value back with a leading minus when it is negative,
    /// so -42 round-trips as the same text.
    /// </summary>
    private long bytesTr;

    public long BytesTr
    {
        get { return bytesTr; }
    }

    private ulong bytesTrBase;

    public ulong BytesTrBase
    {
        get { return bytesTrBase; }
    }

    /// <summary>
    /// Loaded and written like any other string attribute. It is exposed only as protected
    /// internal, so only subclasses and code in the same assembly can read it.
    /// </summary>
    private string childAction;

    protected internal string ChildAction
    {
        get { return childAction; }
    }

    /// <summary>
    /// Holds a count limited by its ushort type to 0 through 65535.
    /// </summary>
    private ushort cnt;

    public ushort Cnt
    {
        get { return cnt; }
    }

    private uint lastCollOffset;

    public uint LastCollOffset
    {
        get { return lastCollOffset; }
    }

    /// <summary>
    /// Kept as raw text rather than a DateTime, so whatever the source sends, including a word such
    /// as never, is returned verbatim.
    /// </summary>
    private string modTs;

    public string ModTs
    {
        get { return modTs; }
    }

    private ulong pktsAvg;

    public ulong PktsAvg
    {
        get { return pktsAvg; }
    }

    private ulong pktsBase;

    public ulong PktsBase
    {
        get { return pktsBase; }
    }

    private ulong pktsCum;

    public ulong PktsCum
    {
        get { return pktsCum; }
    }

    private ulong pktsLast;

    public ulong PktsLast
    {
        get { return pktsLast; }
    }

    private ulong pktsMax;

    public ulong PktsMax
    {
        get { return pktsMax; }
    }

    private ulong pktsMin;

    public ulong PktsMin
    {
        get { return pktsMin; }
    }

    private ulong pktsPer;

    public ulong PktsPer
    {
        get { return pktsPer; }
    }

    private double pktsRate;

    public double PktsRate
    {
        get { return pktsRate; }
    }

    private double pktsRateAvg;

    public double PktsRateAvg
    {
        get { return pktsRateAvg; }
    }

    private double pktsRateLast;

    public double PktsRateLast
    {
        get { return pktsRateLast; }
    }

    private double pktsRateMax;

    public double PktsRateMax
    {
        get { return pktsRateMax; }
    }

    private double pktsRateMin;

    public double PktsRateMin
    {
        get { return pktsRateMin; }
    }

    private ushort pktsRateSpct;

    public ushort PktsRateSpct
    {
        get { return pktsRateSpct; }
    }

    /// <summary>
    /// Holds the raw comma-list text for the packet-rate thresholds, with no tokenising.
    /// </summary>
    private string pktsRateThr;

    public string PktsRateThr
    {
        get { return pktsRateThr; }
    }

    private double pktsRateTr;

    public double PktsRateTr
    {
        get { return pktsRateTr; }
    }

    private double pktsRateTrBase;

    public double PktsRateTrBase
    {
        get { return pktsRateTrBase; }
    }

    private double pktsRateTtl;

    public double PktsRateTtl
    {
        get { return pktsRateTtl; }
    }

    private ushort pktsSpct;

    public ushort PktsSpct
    {
        get { return pktsSpct; }
    }

    private string pktsThr;

    public string PktsThr
    {
        get { return pktsThr; }
    }

    private long pktsTr;

    public long PktsTr
    {
        get { return pktsTr; }
    }

    private ulong pktsTrBase;

    public ulong PktsTrBase
    {
        get { return pktsTrBase; }
    }

    /// <summary>
    /// The interval bounds are kept as two independent strings, and nothing here checks that the
    /// start precedes the end.
    /// </summary>
    private string repIntvEnd;

    public string RepIntvEnd
    {
        get { return repIntvEnd; }
    }

    private string repIntvStart;

    public string RepIntvStart
    {
        get { return repIntvStart; }
    }

    /// <summary>
    /// Byte-sized reading; any loaded value outside 0 through 255 never reaches this field.
    /// </summary>
    private byte utilAvg;

    public byte UtilAvg
    {
        get { return utilAvg; }
    }

    private byte utilLast;

    public byte UtilLast
    {
        get { return utilLast; }
    }

    private byte utilMax;

    public byte UtilMax
    {
        get { return utilMax; }
    }

    private byte utilMin;

    public byte UtilMin
    {
        get { return utilMin; }
    }

    private ushort utilSpct;

    public ushort UtilSpct
    {
        get { return utilSpct; }
    }

    private string utilThr;

    public string UtilThr
    {
        get { return utilThr; }
    }

    /// <summary>
    /// The only signed byte field, so the getter can return values down to -128.
    /// </summary>
    private sbyte utilTr;

    public sbyte UtilTr
    {
        get { return utilTr; }
    }

    private byte utilTrBase;

    public byte UtilTrBase
    {
        get { return utilTrBase; }
    }

    /// <summary>
    /// A long, so negative totals load and write back unchanged.
    /// </summary>
    private long utilTtl;

    public long UtilTtl
    {
        get { return utilTtl; }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Creates an unattached object whose fields all hold type defaults; LoadFromXml is what fills
    /// them.
    /// </summary>
    public EqptEgrTotal1h() : base()
    {
    }

    /// <summary>
    /// Links this object to pMo in both directions: it first records pMo as its parent, then
    /// registers itself with pMo. pMo must not be null, because AddManagedObject is called on it.
    /// </summary>
    public EqptEgrTotal1h(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    #endregion

    public override void MarkDirty()
    {
        // Overwrites dirtyMask0 rather than OR-ing into it, so any earlier mask value is replaced
        // by all four bits.
        dirtyMask0 = FLD_MASK0;
    }

    #region Child Managment

    /// <summary>
    /// Appends to the inherited child list with no check for an existing entry, so adding the same
    /// object twice lists it twice. LoadFromXml appends parsed children to the same list.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }
    #endregion

    #region Serialization/Deserialization

    // Write this managed object as XML. Child object are retrieved using the ChildWriteXml method
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        // Uses eqptEgrTotal1h as the element name, the same text Meta carries as its XML name.
        WriteXml(w, "eqptEgrTotal1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // Under the Dirty option, an unchanged object writes nothing at all, not even an empty
        // element, so its children are skipped as well. A dirty object under Dirty still gets its
        // start element and children. Every attribute below is gated on All, though, so any option
        // other than All writes no attributes.
        if ((option == WriteXmlOption.Dirty) && (IsDirty() == false))
        {
           return;
        }

        // Attributes must come right after WriteStartElement and before any child content.
        // XmlWriter throws InvalidOperationException if an attribute is written after a child
        // element has started, which is why childWriteXml runs last.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            // Each cast matches the field's own type and only selects the XmlConvert.ToString
            // overload. ulong values are written as plain decimal digits.
            w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong)bytesAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesBase", XmlConvert.ToString((ulong)bytesBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong)bytesCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesLast", XmlConvert.ToString((ulong)bytesLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong)bytesMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong)bytesMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong)bytesPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRate", XmlConvert.ToString((double)bytesRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString((double)bytesRateAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateLast", XmlConvert.ToString((double)bytesRateLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateMax", XmlConvert.ToString((double)bytesRateMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateMin", XmlConvert.ToString((double)bytesRateMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString((ushort)bytesRateSpct));
        }
        if (option == WriteXmlOption.All)
        {
            // String attributes are written verbatim, with no check against the meta pattern.
            w.WriteAttributeString("bytesRateThr", bytesRateThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateTr", XmlConvert.ToString((double)bytesRateTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString((double)bytesRateTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString((double)bytesRateTtl));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort)bytesSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesThr", bytesThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesTr", XmlConvert.ToString((long)bytesTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((ulong)bytesTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            // childAction is written even though it has no property meta, and LoadFromXml reads it
            // back, so it survives a write-and-reload cycle.
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
        }
        if (option == WriteXmlOption.All)
        {
            // dn is the inherited field. The rn fallback below reads it, so dn must already hold
            // the object's full name for the fallback to produce anything.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsAvg", XmlConvert.ToString((ulong)pktsAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsBase", XmlConvert.ToString((ulong)pktsBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsCum", XmlConvert.ToString((ulong)pktsCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsLast", XmlConvert.ToString((ulong)pktsLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsMax", XmlConvert.ToString((ulong)pktsMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsMin", XmlConvert.ToString((ulong)pktsMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsPer", XmlConvert.ToString((ulong)pktsPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRate", XmlConvert.ToString((double)pktsRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString((double)pktsRateAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateLast", XmlConvert.ToString((double)pktsRateLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateMax", XmlConvert.ToString((double)pktsRateMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateMin", XmlConvert.ToString((double)pktsRateMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString((ushort)pktsRateSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateThr", pktsRateThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateTr", XmlConvert.ToString((double)pktsRateTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString((double)pktsRateTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString((double)pktsRateTtl));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsSpct", XmlConvert.ToString((ushort)pktsSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsThr", pktsThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsTr", XmlConvert.ToString((long)pktsTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("pktsTrBase", XmlConvert.ToString((ulong)pktsTrBase));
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
            // When rn is empty but dn is set, rn is derived from dn. The pattern tracks [ and ]
            // with a balancing group and accepts a slash only at bracket depth zero, greedily
            // taking the longest such prefix, which Replace then removes. For dn a/b-[x/y]/c, the
            // slash inside the brackets cannot end the prefix, so a/b-[x/y]/ is removed and c is
            // written. If dn has no slash outside brackets, nothing matches and rn is written as
            // the whole dn. The derived value is only written; the rn field itself is not changed.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            // status is the inherited field, written like the other strings here.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            // Byte values write as plain digits from 0 through 255.
            w.WriteAttributeString("utilAvg", XmlConvert.ToString((byte)utilAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilLast", XmlConvert.ToString((byte)utilLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilMax", XmlConvert.ToString((byte)utilMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilMin", XmlConvert.ToString((byte)utilMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilSpct", XmlConvert.ToString((ushort)utilSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilThr", utilThr);
        }
        if (option == WriteXmlOption.All)
        {
            // The sbyte keeps its sign in the text, for example -5.
            w.WriteAttributeString("utilTr", XmlConvert.ToString((sbyte)utilTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilTrBase", XmlConvert.ToString((byte)utilTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("utilTtl", XmlConvert.ToString((long)utilTtl));
        }

        // Nested objects are written inside this element, after all attributes and before the end
        // tag, with the same option passed on.
        childWriteXml(w, option);
        // Closes the element opened by WriteStartElement. The early return above happens before
        // the start tag, so start and end always pair.
        w.WriteEndElement();
    }

    // Load the XML data for this MO: sets the attributes and instantiates the child objects
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving to the attributes. Once the reader sits on an attribute node,
        // IsEmptyElement reads false, so a later check would treat a self-closing element as
        // having content. The child loop would then read past this element into the nodes after
        // it.
        var isEmptyElement = r.IsEmptyElement;
        // The handle is stored first, and the same handle is passed to every child's LoadFromXml
        // below, so the whole loaded subtree receives it.
        SetHandle(Acihandle);
        // Visits each attribute once, in document order. The switch maps known names onto fields
        // and routes anything else into xtraProperty, keyed by the name with its first character
        // upper-cased.
        while (r.MoveToNextAttribute())
        {
			// There is one try per attribute. For utilAvg="300", XmlConvert.ToByte throws an
			// OverflowException and utilAvg keeps its earlier value. The catch then stores the raw
			// text 300 under key UtilAvg, and the loop moves on to the next attribute.
			try { 
            switch(r.Name)
            {
                case "bytesAvg":
                        // XmlConvert.ToUInt64 rejects a leading minus, so -1 lands in xtraProperty
                        // rather than in the field.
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
                        // Parses in the invariant format: 2.5 loads, while 2,5 throws and is
                        // diverted by the catch.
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
                    // Threshold text is taken as-is; it is not split on commas or checked against
                    // the meta pattern.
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
                        // Signed parse, so negative trend text is accepted here, while the
                        // neighbouring ulong cases reject it.
                        this.bytesTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "bytesTrBase":
                        this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                break;
                case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    // Because attributes are handled in document order, dn must appear before rn
                    // for the rn fallback below to use it.
                    this.dn = r.Value;
                break;
                case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                case "modTs":
                    // Stored without checking the date pattern from ModTsMeta.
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
                        // An empty rn is replaced by the part of dn after its last slash outside
                        // brackets, using the same pattern as WriteXml. This works only if dn was
                        // already set, either earlier in this loop or by an earlier load. A
                        // non-empty rn is stored unchanged.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    // status is loaded from the XML like any other string.
                    this.status = r.Value;
                break;
                case "utilAvg":
                        // Byte parse that accepts 0 through 255 only; anything else throws and is
                        // caught below.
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
                        // sbyte parse: -128 through 127 succeed and anything outside throws.
                        this.utilTr = XmlConvert.ToSByte(r.Value);
                    break;
                case "utilTrBase":
                        this.utilTrBase = XmlConvert.ToByte(r.Value);
                    break;
                case "utilTtl":
                        // Long parse, so negative totals are accepted.
                        this.utilTtl = XmlConvert.ToInt64(r.Value);
                    break;

                default:
                    // Unknown attribute names are kept rather than dropped. If Add throws, the
                    // catch below stores the same text through the indexer instead.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
			} catch (Exception) { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 
        }

        // An empty element has no content and no end-tag node. Returning here keeps the reader
        // from consuming the nodes that follow this element.
        if (isEmptyElement)
        {
            return;
        }

        // Reads this element's content node by node until the loop meets an end tag.
        while (r.Read())
        {
            // Returning on the first end tag at this level relies on each child's LoadFromXml
            // having read through that child's own end tag, as this method does for itself.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace, comments and similar nodes are skipped; only elements become
            // children.
            if (r.NodeType != XmlNodeType.Element)
            {
               continue;
            }
            
            // The element name selects the object type. The child is added to the list before it
            // loads, so it stays in the list even if its own LoadFromXml throws partway.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            // The child reads its own attributes and subtree from the same reader, with the same
            // handle.
            child.LoadFromXml(r, Acihandle);
        }
    }
    #endregion

    /// <summary>
    /// Returns the fixed text None for every instance, regardless of dn or rn. string.Format with
    /// no placeholders and no arguments returns the format string itself.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }


}

}
