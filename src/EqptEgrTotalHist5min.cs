/*
 * Holds one read-only statistics record as an object that is filled from XML and written back out
 * as XML. Static AciPropertyMeta entries give each attribute's XML name, CLR type, access kind,
 * optional value pattern and range string, and all of them are gathered into the class-level
 * AciMoMeta, which also carries the relative-name template. LoadFromXml fills the private fields
 * from element attributes. It sends unknown or unparseable attributes into xtraProperty and builds
 * nested child objects through ClassFactory. The getters expose the fields without setters.
 * WriteXml emits the same attributes in a fixed order followed by the children, and MakeRn
 * rebuilds the relative name from index.
 */
namespace Calranex.Aci {
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.Linq;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Dynamic;
  using System.Text.RegularExpressions;

  /// <summary>
  /// Derives from ManagedObject and relies on it for dn, rn, status, child, xtraProperty,
  /// dirtyMask0, IsDirty, SetHandle, SetParentManagedObject and childWriteXml, none of which are
  /// declared in this class.
  /// </summary>
  public class EqptEgrTotalHist5min : ManagedObject {
    /// <summary>
    /// Hides the base AccessPrivilege with its own array. Because new static hides rather than
    /// overrides, code that reads AccessPrivilege through the ManagedObject type still gets the
    /// base member. The same single admin role is passed again to Meta.
    /// </summary>
    public new static string[] AccessPrivilege = {"admin"};

    /// <summary>
    /// The byte counters are ulong and ReadOnly. BytesAvg through BytesPer share one shape: null
    /// for both numeric slots and for the pattern, an empty string array, and the same range string
    /// that every meta in this class passes.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// The Spct metas are ushort. A value above 65535 in the XML makes XmlConvert.ToUInt16 throw,
    /// and the raw text then ends up in xtraProperty instead of the field.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Threshold fields are strings with a pattern of zero to 57 comma-terminated tokens from a
    /// fixed set, followed by one optional last token. A conforming value therefore lists at most
    /// 58 tokens, for example maxCrit,avgWarn. LoadFromXml assigns the raw attribute text to the
    /// field without checking it against this pattern.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// The byte and packet trend values use signed long, unlike the unsigned counters, so negative
    /// trends parse. BytesRateTr and PktsRateTr use double instead.
    /// </summary>
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Cnt is a ushort, so any parsed count above 65535 fails conversion and is kept only in
    /// xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas here that pass 0 and 256 in the two numeric slots; every other
    /// meta passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Index is the only meta marked Naming. Its value fills the {index} slot of the template in
    /// Meta, and MakeRn formats it.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, T, hour 00-23, minute and
    /// second 00-59, then an optional three-digit fraction and an optional offset. The offset can
    /// only start with + and is followed by two two-digit groups, each 00-59. ModTs is the only
    /// meta that puts defaultValue and never in the string array, which is empty for all the
    /// others.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});

    /// <summary>
    /// The packet metas mirror the byte metas one for one in name suffix, CLR type and access kind,
    /// including the signed long trend and the double rate trend.
    /// </summary>
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// The report interval bounds reuse the ModTs timestamp pattern but list none of the extra
    /// string values that ModTs carries.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Status is the only ReadWrite meta. Its pattern allows up to three comma-separated entries
    /// drawn from created, modified and deleted, e.g. created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Utilization min, avg and max are bytes, so 0 to 255. XmlConvert.ToByte throws on anything
    /// outside that range, which sends the text to xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// UtilTr is sbyte, the only signed utilization field, covering -128 to 127.
    /// </summary>
    public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{"0-4294967295"});

    /// <summary>
    /// Class-level metadata: the XML class name, the relative-name template that MakeRn reproduces,
    /// OutputOnly access, the admin role, and each property meta declared above. childAction has a
    /// field and an XML attribute but no entry in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist5min", "eqptEgrTotalHist5min", "HDeqptEgrTotal5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta});

    /// <summary>
    /// Backing fields for the getters. Within this class they are assigned only in LoadFromXml, so
    /// a newly constructed object holds zeros and nulls until a load runs.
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
    private ushort bytesRateSpct;
    private string bytesRateThr;
    private double bytesRateTr;
    private ushort bytesSpct;
    private string bytesThr;
    private long bytesTr;
    /// <summary>
    /// Has a field, a protected internal getter and a written XML attribute, but no property meta.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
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
    private long pktsTr;
    private string repIntvEnd;
    private string repIntvStart;
    private byte utilAvg;
    private byte utilMax;
    private byte utilMin;
    private ushort utilSpct;
    private string utilThr;
    private sbyte utilTr;
    /// <summary>
    /// Has the four low bits set, since 0xf is binary 1111. MarkDirty copies this whole value into
    /// dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;
    private static Dictionary<string, int> lookupTable;
    /// <summary>
    /// Creates a detached object with no parent link and every field at its default.
    /// </summary>
    public EqptEgrTotalHist5min() {}
    /// <summary>
    /// Links parent and child in both directions: the new object first records pMo as its parent,
    /// then registers itself with pMo. pMo must not be null, because AddManagedObject is called on
    /// it directly. base() runs the parameterless base constructor before either step.
    /// </summary>
    public EqptEgrTotalHist5min(ManagedObject pMo) : base() {
      {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
      }
    }
    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any other bits previously set
    /// in dirtyMask0 are discarded.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Each getter returns its field unchanged. With no setters anywhere in the class, these values
    /// change only when LoadFromXml runs.
    /// </summary>
    public ulong BytesAvg { get {
        return this.bytesAvg;
      }
    }
    public ulong BytesCum { get {
        return this.bytesCum;
      }
    }
    public ulong BytesMax { get {
        return this.bytesMax;
      }
    }
    public ulong BytesMin { get {
        return this.bytesMin;
      }
    }
    public ulong BytesPer { get {
        return this.bytesPer;
      }
    }
    public double BytesRate { get {
        return this.bytesRate;
      }
    }
    public double BytesRateAvg { get {
        return this.bytesRateAvg;
      }
    }
    public double BytesRateMax { get {
        return this.bytesRateMax;
      }
    }
    public double BytesRateMin { get {
        return this.bytesRateMin;
      }
    }
    public ushort BytesRateSpct { get {
        return this.bytesRateSpct;
      }
    }
    public string BytesRateThr { get {
        return this.bytesRateThr;
      }
    }
    public double BytesRateTr { get {
        return this.bytesRateTr;
      }
    }
    public ushort BytesSpct { get {
        return this.bytesSpct;
      }
    }
    public string BytesThr { get {
        return this.bytesThr;
      }
    }
    public long BytesTr { get {
        return this.bytesTr;
      }
    }
    /// <summary>
    /// Narrower than the other getters: reachable only from derived types and from code in the same
    /// assembly.
    /// </summary>
    protected internal string ChildAction { get {
        return this.childAction;
      }
    }
    public ushort Cnt { get {
        return this.cnt;
      }
    }
    /// <summary>
    /// Index is the value MakeRn turns into the relative name. It has no setter, so the relative
    /// name always reflects the last loaded index.
    /// </summary>
    public ushort Index { get {
        return this.index;
      }
    }
    public uint LastCollOffset { get {
        return this.lastCollOffset;
      }
    }
    public string ModTs { get {
        return this.modTs;
      }
    }
    public ulong PktsAvg { get {
        return this.pktsAvg;
      }
    }
    public ulong PktsCum { get {
        return this.pktsCum;
      }
    }
    public ulong PktsMax { get {
        return this.pktsMax;
      }
    }
    public ulong PktsMin { get {
        return this.pktsMin;
      }
    }
    public ulong PktsPer { get {
        return this.pktsPer;
      }
    }
    public double PktsRate { get {
        return this.pktsRate;
      }
    }
    public double PktsRateAvg { get {
        return this.pktsRateAvg;
      }
    }
    public double PktsRateMax { get {
        return this.pktsRateMax;
      }
    }
    public double PktsRateMin { get {
        return this.pktsRateMin;
      }
    }
    public ushort PktsRateSpct { get {
        return this.pktsRateSpct;
      }
    }
    public string PktsRateThr { get {
        return this.pktsRateThr;
      }
    }
    public double PktsRateTr { get {
        return this.pktsRateTr;
      }
    }
    public ushort PktsSpct { get {
        return this.pktsSpct;
      }
    }
    public string PktsThr { get {
        return this.pktsThr;
      }
    }
    public long PktsTr { get {
        return this.pktsTr;
      }
    }
    public string RepIntvEnd { get {
        return this.repIntvEnd;
      }
    }
    public string RepIntvStart { get {
        return this.repIntvStart;
      }
    }
    public byte UtilAvg { get {
        return this.utilAvg;
      }
    }
    public byte UtilMax { get {
        return this.utilMax;
      }
    }
    public byte UtilMin { get {
        return this.utilMin;
      }
    }
    public ushort UtilSpct { get {
        return this.utilSpct;
      }
    }
    public string UtilThr { get {
        return this.utilThr;
      }
    }
    public sbyte UtilTr { get {
        return this.utilTr;
      }
    }
    /// <summary>
    /// Passes mo straight to child.Add, with no null or duplicate check of its own, and sets no
    /// parent link on mo. This differs from the constructor that takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    /// <summary>
    /// Convenience overload that supplies the class's own XML element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "eqptEgrTotalHist5min", option);
    }
    /// <summary>
    /// Writes one element whose attributes come out in a fixed, alphabetical order, then the
    /// children, then the end tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // In Dirty mode a clean object writes nothing at all, not even an empty element, so its
      // children are skipped as well.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      w.WriteStartElement(localName);
      // Every attribute is guarded by option == All. For Dirty or any other option the element
      // therefore carries no attributes, and only its children are written inside it.
      if (option == WriteXmlOption.All) {
        // XmlConvert formats numbers independently of culture, so the text matches what XmlConvert
        // parses back in LoadFromXml.
        w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
      }
      if (option == WriteXmlOption.All) {
        // String fields are written exactly as held, so whatever text LoadFromXml stored comes
        // back out verbatim.
        w.WriteAttributeString("bytesRateThr", bytesRateThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesThr", bytesThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
      }
      if (option == WriteXmlOption.All) {
        // childAction is written alongside the meta-described attributes even though no meta
        // covers it.
        w.WriteAttributeString("childAction", childAction);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      }
      if (option == WriteXmlOption.All) {
        // dn is the inherited distinguished name, written raw and never derived.
        w.WriteAttributeString("dn", dn);
      }
      if (option == WriteXmlOption.All) {
        // index is written as a plain number and is the same value MakeRn puts after the dash.
        w.WriteAttributeString("index", XmlConvert.ToString(index));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("modTs", modTs);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateThr", pktsRateThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsThr", pktsThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("repIntvStart", repIntvStart);
      }
      if (option == WriteXmlOption.All) {
        // When rn is empty but dn is set, rn is derived by removing everything up to the last
        // slash that lies outside square brackets. The balancing groups push on [ and pop on ],
        // and the conditional rejects any match that ends while a bracket is still open. Example:
        // dn a/b/HDeqptEgrTotal5min-0 gives HDeqptEgrTotal5min-0, and dn a/b[c/d] gives b[c/d]
        // because the slash inside the brackets is refused. If dn has no such slash, nothing
        // matches and dn is written whole.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      }
      if (option == WriteXmlOption.All) {
        // status is the inherited field that StatusMeta describes as ReadWrite; it is written as
        // held.
        w.WriteAttributeString("status", status);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilThr", utilThr);
      }
      if (option == WriteXmlOption.All) {
        w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
      }
      // Children must come after all attributes, because an XmlWriter rejects attributes once
      // element content has started.
      childWriteXml(w, option);
      w.WriteEndElement();
    }
    /// <summary>
    /// The reader must be positioned on this object's start element. Attributes are read first,
    /// then nested elements up to the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Captured before the attribute loop, because once the reader moves onto an attribute,
      // IsEmptyElement no longer reports on the element.
      bool empty = r.IsEmptyElement;
      // The handle is stored before any child is created, and the same handle is passed to each
      // child's load.
      this.SetHandle(Acihandle);
      // Attribute order in the XML matters for rn: it can be derived from dn only if the dn
      // attribute came earlier or dn was already set before this call.
      while (r.MoveToNextAttribute()) {
        // Any exception from a conversion or from the default branch is caught per attribute, so
        // one bad value does not stop the remaining attributes from loading.
        try {
          {
            switch (r.Name) {
              case "bytesAvg": {
                // XmlConvert.ToUInt64 rejects negative signs, fractions and non-digits. When it
                // throws, the field keeps its previous value.
                this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "bytesCum": {
                this.bytesCum = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "bytesMax": {
                this.bytesMax = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "bytesMin": {
                this.bytesMin = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "bytesPer": {
                this.bytesPer = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "bytesRate": {
                this.bytesRate = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "bytesRateAvg": {
                this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "bytesRateMax": {
                this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "bytesRateMin": {
                this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "bytesRateSpct": {
                this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "bytesRateThr": {
                this.bytesRateThr = r.Value;
                break;
              }
              case "bytesRateTr": {
                this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "bytesSpct": {
                this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "bytesThr": {
                this.bytesThr = r.Value;
                break;
              }
              case "bytesTr": {
                // Unlike the ulong counters, the trend values go through ToInt64, so a leading
                // minus sign is accepted.
                this.bytesTr = XmlConvert.ToInt64(r.Value);
                break;
              }
              case "childAction": {
                this.childAction = r.Value;
                break;
              }
              case "cnt": {
                this.cnt = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "dn": {
                // Later attributes see this value, which is what lets an rn attribute that appears
                // after dn be derived from it.
                this.dn = r.Value;
                break;
              }
              case "index": {
                this.index = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "lastCollOffset": {
                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                break;
              }
              case "modTs": {
                this.modTs = r.Value;
                break;
              }
              case "pktsAvg": {
                this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "pktsCum": {
                this.pktsCum = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "pktsMax": {
                this.pktsMax = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "pktsMin": {
                this.pktsMin = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "pktsPer": {
                this.pktsPer = XmlConvert.ToUInt64(r.Value);
                break;
              }
              case "pktsRate": {
                this.pktsRate = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "pktsRateAvg": {
                this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "pktsRateMax": {
                this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "pktsRateMin": {
                this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "pktsRateSpct": {
                this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "pktsRateThr": {
                this.pktsRateThr = r.Value;
                break;
              }
              case "pktsRateTr": {
                this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                break;
              }
              case "pktsSpct": {
                this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "pktsThr": {
                this.pktsThr = r.Value;
                break;
              }
              case "pktsTr": {
                this.pktsTr = XmlConvert.ToInt64(r.Value);
                break;
              }
              case "repIntvEnd": {
                this.repIntvEnd = r.Value;
                break;
              }
              case "repIntvStart": {
                this.repIntvStart = r.Value;
                break;
              }
              case "rn": {
                // Same derivation as in WriteXml, but it uses dn as loaded so far. If an empty rn
                // attribute arrives before dn, rn is stored as the empty attribute text.
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
              }
              case "status": {
                this.status = r.Value;
                break;
              }
              case "utilAvg": {
                // A value such as 300 exceeds a byte, so ToByte throws, utilAvg keeps its prior
                // value and the text goes to xtraProperty through the catch.
                this.utilAvg = XmlConvert.ToByte(r.Value);
                break;
              }
              case "utilMax": {
                this.utilMax = XmlConvert.ToByte(r.Value);
                break;
              }
              case "utilMin": {
                this.utilMin = XmlConvert.ToByte(r.Value);
                break;
              }
              case "utilSpct": {
                this.utilSpct = XmlConvert.ToUInt16(r.Value);
                break;
              }
              case "utilThr": {
                this.utilThr = r.Value;
                break;
              }
              case "utilTr": {
                this.utilTr = XmlConvert.ToSByte(r.Value);
                break;
              }
              // Unrecognized attributes are kept under a key that Utils.FirstCharUpper builds from
              // the attribute name, so they are not silently dropped.
              default: {
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
              }
            }
          }
        } catch {
          // Stores the raw text for the failing attribute through the indexer rather than Add.
          // This also covers the case where the Add in the default branch itself throws.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no children to read, so the method returns without calling
      // Read.
      if (empty) {
        return;
      }
      // Each Read advances one node. The loop relies on each child's LoadFromXml consuming input
      // through its own end tag, so the next EndElement seen here belongs to this element.
      while (r.Read()) {
        // Reaching an end tag here means this element is finished, and the reader is left on it.
        if (r.NodeType == XmlNodeType.EndElement) {
          return;
        }
        // Text, whitespace, comments and other non-element nodes are passed over.
        if (!(r.NodeType == XmlNodeType.Element)) {
          continue;
        }
        // The element name selects which concrete type is created for the nested object.
        AciBase child = ClassFactory.CreateObject(r.Name);
        // The child is added before it loads, so it stays in the list even if its own load throws
        // partway, since nothing here catches that exception.
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }
    /// <summary>
    /// Builds the relative name from index alone, matching the template in Meta. Index 7 gives
    /// HDeqptEgrTotal5min-7, and an object that was never loaded gives HDeqptEgrTotal5min-0.
    /// </summary>
    public override string MakeRn() {
      return string.Format("HDeqptEgrTotal5min-{0}", index.ToString());
    }
    /// <summary>
    /// Returns the fixed text None whatever the object's state: string.Format with no arguments and
    /// no placeholders just returns its format string.
    /// </summary>
    public string MakePDn() {
      return string.Format("None");
    }
  }
}
