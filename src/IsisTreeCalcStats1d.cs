/*
 * Holds one flat set of numeric and string counters and reads and writes it as one XML element. It
 * has three parallel families (AvgCalcEff, CalcEff and Runs), each with average, base, cumulative,
 * last, max, min, periodic, rate, suspect-count, threshold-flag, trend and trend-base values, plus
 * identity, interval and status strings. Static AciPropertyMeta entries and one AciMoMeta give
 * each value's XML attribute name, CLR type, access and text pattern. Instance fields are assigned
 * only by LoadFromXml and exposed through getter-only properties, while WriteXml writes the same
 * attribute names back out. Both paths can derive rn from dn, so when reading, the dn attribute
 * must come before rn.
 */
namespace Calranex.Aci {
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;

/// <summary>
/// Child tree calculation statistics managed object class.
/// </summary>
public class IsisTreeCalcStats1d : ManagedObject
{
    #region Managed Object Meta

    /// <summary>
    /// Holds the same five privilege names that Meta receives, but as a separate public array
    /// literal, so changing one list leaves the other as it was.
    /// </summary>
    public static string [] AccessPrivilege = { "access-protocol-l3" , "admin" , "fabric-protocol-l3" , "tenant-ext-protocol-l3" , "tenant-protocol-l3" };
    /// <summary>
    /// Each entry pairs a CLR property name with the camel-case attribute name used by WriteXml and
    /// LoadFromXml, the CLR type the text is parsed into, and ReadOnly access. The final
    /// "0-4294967295" is the full unsigned 32-bit range and is the same on every entry in this
    /// class, whatever the entry's type.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffBaseMeta = new AciPropertyMeta("AvgCalcEffBase", "avgCalcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffLastMeta = new AciPropertyMeta("AvgCalcEffLast", "avgCalcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The suspect count is a ushort, parsed with XmlConvert.ToUInt16, so its text must lie between
    /// 0 and 65535 to be stored in the field.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The threshold flags stay a plain string. The pattern is a comma-separated list: up to 57
    /// names each followed by a comma, then at most one more name, which allows at most 58 names.
    /// For example, "avgMajor,rateHigh" is one name-plus-comma followed by one final name. Both
    /// parts are optional, so the pattern also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The trend is a signed int, unlike the unsigned neighbouring values, so negative text such as
    /// "-12" parses through XmlConvert.ToInt32.
    /// </summary>
    public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta AvgCalcEffTrBaseMeta = new AciPropertyMeta("AvgCalcEffTrBase", "avgCalcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The CalcEff family repeats the AvgCalcEff layout entry for entry: the same types, access and
    /// patterns, with only the name prefix changed.
    /// </summary>
    public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffBaseMeta = new AciPropertyMeta("CalcEffBase", "calcEffBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffLastMeta = new AciPropertyMeta("CalcEffLast", "calcEffLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The same comma-separated flag-list pattern as AvgCalcEffThrMeta, so a value valid for one
    /// threshold attribute is valid for the others.
    /// </summary>
    public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta CalcEffTrBaseMeta = new AciPropertyMeta("CalcEffTrBase", "calcEffTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Cnt is a ushort, so the count it carries is limited to 0 through 65535 when parsed.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only entries that carry 0 and 256 in the two slots that every other entry
    /// leaves null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp pattern expects a four-digit year, month 01-12, day 30-31 or two digits
    /// starting 0-2, 'T', hour 00-23, minute and second 00-59, an optional three-digit fraction and
    /// an optional '+HH:MM' offset. ModTs alone also lists "defaultValue" and "never" as named
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The interval bounds use the same timestamp pattern as ModTs but list no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Rn has the same 0 and 256 slots as Dn. At run time its value may be derived from dn rather
    /// than read directly.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The Runs family uses 64-bit types (ulong, with long for the trend), parsed with
    /// XmlConvert.ToUInt64 and ToInt64, so it holds values far beyond the uint range of the other
    /// two families.
    /// </summary>
    public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsBaseMeta = new AciPropertyMeta("RunsBase", "runsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsLastMeta = new AciPropertyMeta("RunsLast", "runsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// RunsThr repeats the same flag-list pattern used by AvgCalcEffThr and CalcEffThr.
    /// </summary>
    public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// RunsTr is a signed long, so a falling trend can be negative.
    /// </summary>
    public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RunsTrBaseMeta = new AciPropertyMeta("RunsTrBase", "runsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified and
    /// deleted joined by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The class descriptor passes the class name, the XML element name that WriteXml uses by
    /// default, a third identifier, OutputOnly access, an empty array, the five privileges and all
    /// 44 property entries in alphabetical order. childAction is read and written as XML but has no
    /// entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStats1d", "isisTreeCalcStats1d", "CDisisTreeCalcStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3" , "admin" , "fabric-protocol-l3" , "tenant-ext-protocol-l3" , "tenant-protocol-l3" }, new AciPropertyMeta[] { AvgCalcEffAvgMeta, AvgCalcEffBaseMeta, AvgCalcEffCumMeta, AvgCalcEffLastMeta, AvgCalcEffMaxMeta, AvgCalcEffMinMeta, AvgCalcEffPerMeta, AvgCalcEffRateMeta, AvgCalcEffSpctMeta, AvgCalcEffThrMeta, AvgCalcEffTrMeta, AvgCalcEffTrBaseMeta, CalcEffAvgMeta, CalcEffBaseMeta, CalcEffCumMeta, CalcEffLastMeta, CalcEffMaxMeta, CalcEffMinMeta, CalcEffPerMeta, CalcEffRateMeta, CalcEffSpctMeta, CalcEffThrMeta, CalcEffTrMeta, CalcEffTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunsAvgMeta, RunsBaseMeta, RunsCumMeta, RunsLastMeta, RunsMaxMeta, RunsMinMeta, RunsPerMeta, RunsRateMeta, RunsSpctMeta, RunsThrMeta, RunsTrMeta, RunsTrBaseMeta, StatusMeta });
#endregion

#region Property
    /// <summary>
    /// Every backing field in this region is assigned only inside LoadFromXml and read by its
    /// getter and by WriteXml. An instance built by either constructor holds 0, 0.0 or null in each
    /// field until it is loaded.
    /// </summary>
    private uint avgCalcEffAvg;

/// <summary>
/// Average Effective Value event average.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event average.
/// </value>
    public uint AvgCalcEffAvg
    {
        // Getter only: the value can change only by loading XML into this instance again.
        get
        {
            return this.avgCalcEffAvg;
        }
    }

    private uint avgCalcEffBase;

/// <summary>
/// Average Effective Value event base.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event base.
/// </value>
    public uint AvgCalcEffBase
    {
        get
        {
            return this.avgCalcEffBase;
        }
    }

    private uint avgCalcEffCum;

/// <summary>
/// Average Effective Value event cumulative.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event cumulative.
/// </value>
    public uint AvgCalcEffCum
    {
        get
        {
            return this.avgCalcEffCum;
        }
    }

    private uint avgCalcEffLast;

/// <summary>
/// Average Effective Value event last reading.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event last reading.
/// </value>
    public uint AvgCalcEffLast
    {
        get
        {
            return this.avgCalcEffLast;
        }
    }

    private uint avgCalcEffMax;

/// <summary>
/// Average Effective Value event maximum value.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event maximum value.
/// </value>
    public uint AvgCalcEffMax
    {
        get
        {
            return this.avgCalcEffMax;
        }
    }

    private uint avgCalcEffMin;

/// <summary>
/// Average Effective Value event minimum value.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event minimum value.
/// </value>
    public uint AvgCalcEffMin
    {
        get
        {
            return this.avgCalcEffMin;
        }
    }

    private uint avgCalcEffPer;

/// <summary>
/// Average Effective Value event periodic.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event periodic.
/// </value>
    public uint AvgCalcEffPer
    {
        get
        {
            return this.avgCalcEffPer;
        }
    }

    /// <summary>
    /// A double field, written with XmlConvert.ToString, so the text is culture-invariant, with '.'
    /// as the decimal separator.
    /// </summary>
    private double avgCalcEffRate;

/// <summary>
/// Average Effective Value event rate.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event rate.
/// </value>
    public double AvgCalcEffRate
    {
        get
        {
            return this.avgCalcEffRate;
        }
    }

    private ushort avgCalcEffSpct;

/// <summary>
/// Average Effective Value event suspect count.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event suspect count.
/// </value>
    public ushort AvgCalcEffSpct
    {
        get
        {
            return this.avgCalcEffSpct;
        }
    }

    /// <summary>
    /// Kept as the raw attribute text. LoadFromXml never checks it against the flag-list pattern in
    /// AvgCalcEffThrMeta.
    /// </summary>
    private string avgCalcEffThr;

/// <summary>
/// Average Effective Value event thresholded flags.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event thresholded flags.
/// </value>
    public string AvgCalcEffThr
    {
        get
        {
            return this.avgCalcEffThr;
        }
    }

    /// <summary>
    /// A signed field, so WriteXml can emit a leading minus sign here, unlike the uint siblings.
    /// </summary>
    private int avgCalcEffTr;

/// <summary>
/// Average Effective Value event trend.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event trend.
/// </value>
    public int AvgCalcEffTr
    {
        get
        {
            return this.avgCalcEffTr;
        }
    }

    private uint avgCalcEffTrBase;

/// <summary>
/// Average Effective Value event trend base.
/// </summary>
/// <value>
/// The current value of the Average Effective Value event trend base.
/// </value>
    public uint AvgCalcEffTrBase
    {
        get
        {
            return this.avgCalcEffTrBase;
        }
    }

    /// <summary>
    /// The first field of the CalcEff family, which mirrors the AvgCalcEff fields above in type and
    /// handling.
    /// </summary>
    private uint calcEffAvg;

/// <summary>
/// Effective Value event average.
/// </summary>
/// <value>
/// The current value of the Effective Value event average.
/// </value>
    public uint CalcEffAvg
    {
        get
        {
            return this.calcEffAvg;
        }
    }

    private uint calcEffBase;

/// <summary>
/// Effective Value event base.
/// </summary>
/// <value>
/// The current value of the Effective Value event base.
/// </value>
    public uint CalcEffBase
    {
        get
        {
            return this.calcEffBase;
        }
    }

    private uint calcEffCum;

/// <summary>
/// Effective Value event cumulative.
/// </summary>
/// <value>
/// The current value of the Effective Value event cumulative.
/// </value>
    public uint CalcEffCum
    {
        get
        {
            return this.calcEffCum;
        }
    }

    private uint calcEffLast;

/// <summary>
/// Effective Value event last reading.
/// </summary>
/// <value>
/// The current value of the Effective Value event last reading.
/// </value>
    public uint CalcEffLast
    {
        get
        {
            return this.calcEffLast;
        }
    }

    private uint calcEffMax;

/// <summary>
/// Effective Value event maximum value.
/// </summary>
/// <value>
/// The current value of the Effective Value event maximum value.
/// </value>
    public uint CalcEffMax
    {
        get
        {
            return this.calcEffMax;
        }
    }

    private uint calcEffMin;

/// <summary>
/// Effective Value event minimum value.
/// </summary>
/// <value>
/// The current value of the Effective Value event minimum value.
/// </value>
    public uint CalcEffMin
    {
        get
        {
            return this.calcEffMin;
        }
    }

    private uint calcEffPer;

/// <summary>
/// Effective Value event periodic.
/// </summary>
/// <value>
/// The current value of the Effective Value event periodic.
/// </value>
    public uint CalcEffPer
    {
        get
        {
            return this.calcEffPer;
        }
    }

    /// <summary>
    /// A double, like AvgCalcEffRate, so it is the only CalcEff value that can hold a fraction.
    /// </summary>
    private double calcEffRate;

/// <summary>
/// Effective Value event rate.
/// </summary>
/// <value>
/// The current value of the Effective Value event rate.
/// </value>
    public double CalcEffRate
    {
        get
        {
            return this.calcEffRate;
        }
    }

    private ushort calcEffSpct;

/// <summary>
/// Effective Value event suspect count.
/// </summary>
/// <value>
/// The current value of the Effective Value event suspect count.
/// </value>
    public ushort CalcEffSpct
    {
        get
        {
            return this.calcEffSpct;
        }
    }

    /// <summary>
    /// Stored as raw text, with no check against CalcEffThrMeta's pattern.
    /// </summary>
    private string calcEffThr;

/// <summary>
/// Effective Value event thresholded flags.
/// </summary>
/// <value>
/// The current value of the Effective Value event thresholded flags.
/// </value>
    public string CalcEffThr
    {
        get
        {
            return this.calcEffThr;
        }
    }

    /// <summary>
    /// A signed int trend, written and parsed with XmlConvert, so negative values round-trip.
    /// </summary>
    private int calcEffTr;

/// <summary>
/// Effective Value event trend.
/// </summary>
/// <value>
/// The current value of the Effective Value event trend.
/// </value>
    public int CalcEffTr
    {
        get
        {
            return this.calcEffTr;
        }
    }

    private uint calcEffTrBase;

/// <summary>
/// Effective Value event trend base.
/// </summary>
/// <value>
/// The current value of the Effective Value event trend base.
/// </value>
    public uint CalcEffTrBase
    {
        get
        {
            return this.calcEffTrBase;
        }
    }

    /// <summary>
    /// Read from and written to the "childAction" attribute like the other fields, but exposed only
    /// to derived types and the same assembly.
    /// </summary>
    private string childAction;

    /// <summary>
    /// Not public, so outside callers see childAction only in the XML that WriteXml produces.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    /// <summary>
    /// A ushort, so a "cnt" attribute above 65535 overflows during parsing and goes to xtraProperty
    /// instead of this field.
    /// </summary>
    private ushort cnt;

/// <summary>
/// Count of total number of nodes that posted calculation data to APIC.
/// </summary>
/// <value>
/// The current value of Count of total number of nodes that posted calculation data to APIC.
/// </value>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }

    /// <summary>
    /// A uint parsed with XmlConvert.ToUInt32. It is not checked against any other field here.
    /// </summary>
    private uint lastCollOffset;

/// <summary>
/// Collection Length.
/// </summary>
/// <value>
/// The current value of Collection Length.
/// </value>
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }

    /// <summary>
    /// Kept as text. LoadFromXml does not parse or validate it against ModTsMeta's timestamp
    /// pattern.
    /// </summary>
    private string modTs;

/// <summary>
/// This attribute represents the creation timestamp and is used for debugging purpose only.
/// </summary>
/// <value>
/// The current value of This attribute represents the creation timestamp and is used for debugging purpose only.
/// </value>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    /// <summary>
    /// Stored as the raw attribute string, with no date parsing and no ordering check against
    /// repIntvStart.
    /// </summary>
    private string repIntvEnd;

/// <summary>
/// The time when this reporting interval ended.
/// </summary>
/// <value>
/// The current value of The time when this reporting interval ended.
/// </value>
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }

    /// <summary>
    /// Stored as raw text, as repIntvEnd is.
    /// </summary>
    private string repIntvStart;

/// <summary>
/// The time when this reporting interval started.
/// </summary>
/// <value>
/// The current value of The time when this reporting interval started.
/// </value>
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }

    /// <summary>
    /// The first Runs field, a 64-bit unsigned value parsed with XmlConvert.ToUInt64, so text up to
    /// 18446744073709551615 fits.
    /// </summary>
    private ulong runsAvg;

/// <summary>
/// Availability event average.
/// </summary>
/// <value>
/// The current value of Availability event average.
/// </value>
    public ulong RunsAvg
    {
        get
        {
            return this.runsAvg;
        }
    }

    private ulong runsBase;

/// <summary>
/// Availability event base.
/// </summary>
/// <value>
/// The current value of Availability event base.
/// </value>
    public ulong RunsBase
    {
        get
        {
            return this.runsBase;
        }
    }

    private ulong runsCum;

/// <summary>
/// Availability event cumulative.
/// </summary>
/// <value>
/// The current value of Availability event cumulative.
/// </value>
    public ulong RunsCum
    {
        get
        {
            return this.runsCum;
        }
    }

    private ulong runsLast;

/// <summary>
/// Availability event last reading.
/// </summary>
/// <value>
/// The current value of Availability event last reading.
/// </value>
    public ulong RunsLast
    {
        get
        {
            return this.runsLast;
        }
    }

    private ulong runsMax;

/// <summary>
/// Availability event maximum value.
/// </summary>
/// <value>
/// The current value of Availability event maximum value.
/// </value>
    public ulong RunsMax
    {
        get
        {
            return this.runsMax;
        }
    }

    private ulong runsMin;

/// <summary>
/// Availability event minimum value.
/// </summary>
/// <value>
/// The current value of Availability event minimum value.
/// </value>
    public ulong RunsMin
    {
        get
        {
            return this.runsMin;
        }
    }

    private ulong runsPer;

/// <summary>
/// Availability event periodic.
/// </summary>
/// <value>
/// The current value of Availability event periodic.
/// </value>
    public ulong RunsPer
    {
        get
        {
            return this.runsPer;
        }
    }

    /// <summary>
    /// The only double in the Runs family, so the only one that can hold a fraction.
    /// </summary>
    private double runsRate;

/// <summary>
/// Availability event rate.
/// </summary>
/// <value>
/// The current value of Availability event rate.
/// </value>
    public double RunsRate
    {
        get
        {
            return this.runsRate;
        }
    }

    /// <summary>
    /// Even in the 64-bit Runs family, the suspect count stays a ushort, limited to 65535.
    /// </summary>
    private ushort runsSpct;

/// <summary>
/// Availability event suspect count.
/// </summary>
/// <value>
/// The current value of Availability event suspect count.
/// </value>
    public ushort RunsSpct
    {
        get
        {
            return this.runsSpct;
        }
    }

    /// <summary>
    /// Stored as raw text, with no check against RunsThrMeta's flag-list pattern.
    /// </summary>
    private string runsThr;

/// <summary>
/// Availability event thresholded flags.
/// </summary>
/// <value>
/// The current value of Availability event thresholded flags.
/// </value>
    public string RunsThr
    {
        get
        {
            return this.runsThr;
        }
    }

    /// <summary>
    /// A signed 64-bit trend, parsed with XmlConvert.ToInt64.
    /// </summary>
    private long runsTr;

/// <summary>
/// Availability event trend.
/// </summary>
/// <value>
/// The current value of Availability event trend.
/// </value>
    public long RunsTr
    {
        get
        {
            return this.runsTr;
        }
    }

    /// <summary>
    /// The last Runs field. WriteXml emits it just before status.
    /// </summary>
    private ulong runsTrBase;

/// <summary>
/// Availability event trend base.
/// </summary>
/// <value>
/// The current value of Availability event trend base.
/// </value>
    public ulong RunsTrBase
    {
        get
        {
            return this.runsTrBase;
        }
    }
#endregion

#region Constructors
    /// <summary>
    /// Leaves the parent unset and registers with nothing. All fields keep their defaults until
    /// LoadFromXml fills them.
    /// </summary>
    public IsisTreeCalcStats1d() { }
    /// <summary>
    /// A null pMo reaches SetParentManagedObject and then throws NullReferenceException at the
    /// AddManagedObject call.
    /// </summary>
    public IsisTreeCalcStats1d(ManagedObject pMo)
    {
        // The parent link is set before the object is registered, so the parent is handed an
        // object whose own parent is already assigned.
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Appends to the same child collection that LoadFromXml fills and childWriteXml writes. The
    /// cast throws InvalidCastException for an object that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Sets the low four bits of dirtyMask0 (15 is binary 1111), replacing any earlier mask value
    /// rather than OR-ing into it.
    /// </summary>
    public override void MarkDirty() { this.dirtyMask0 = 15U; }
#endregion

#region Serialize/Deserialize
    /// <summary>
    /// Uses the element name that also appears in Meta, so callers that need a different tag call
    /// the overload that takes localName.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "isisTreeCalcStats1d", option);
    }

    /// <summary>
    /// Writes a start tag, then, only when option is All, every field as an attribute, then the
    /// children, then the end tag. With WriteXmlOption.Dirty on a dirty object, or with any option
    /// other than All, the element is written with no attributes and only its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object written with the Dirty option produces no output at all, not even an
        // empty element, and its children are skipped too.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
        w.WriteStartElement(localName);
        // XmlConvert formats numbers culture-invariantly, so for example avgCalcEffAvg 4294967295
        // is written exactly as "4294967295" on any machine locale, which is the text
        // XmlConvert.ToUInt32 reads back.
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(this.avgCalcEffAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffBase", XmlConvert.ToString(this.avgCalcEffBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(this.avgCalcEffCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffLast", XmlConvert.ToString(this.avgCalcEffLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(this.avgCalcEffMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(this.avgCalcEffMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(this.avgCalcEffPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(this.avgCalcEffRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(this.avgCalcEffSpct));
        // String fields are passed through as they are. XmlWriter escapes characters such as '&'
        // or '"' in attribute values.
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffThr", this.avgCalcEffThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(this.avgCalcEffTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("avgCalcEffTrBase", XmlConvert.ToString(this.avgCalcEffTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(this.calcEffAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffBase", XmlConvert.ToString(this.calcEffBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffCum", XmlConvert.ToString(this.calcEffCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffLast", XmlConvert.ToString(this.calcEffLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMax", XmlConvert.ToString(this.calcEffMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffMin", XmlConvert.ToString(this.calcEffMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffPer", XmlConvert.ToString(this.calcEffPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffRate", XmlConvert.ToString(this.calcEffRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(this.calcEffSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffThr", this.calcEffThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffTr", XmlConvert.ToString(this.calcEffTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("calcEffTrBase", XmlConvert.ToString(this.calcEffTrBase));
        // childAction is written even though it has no property meta, so it round-trips through
        // LoadFromXml's "childAction" case.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        // dn is written before rn, which lets LoadFromXml derive rn from dn when it reads this
        // output back.
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty and dn is not, rn becomes dn with everything up to its last '/' that
        // sits outside square brackets removed. The balancing group d counts open brackets, and
        // the (?(d)(?!)) test rejects any cut point inside a bracket. For example, dn
        // "topology/pod-1/node-[a/b]" yields rn "node-[a/b]".
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsAvg", XmlConvert.ToString(this.runsAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsBase", XmlConvert.ToString(this.runsBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsCum", XmlConvert.ToString(this.runsCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsLast", XmlConvert.ToString(this.runsLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsMax", XmlConvert.ToString(this.runsMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsMin", XmlConvert.ToString(this.runsMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsPer", XmlConvert.ToString(this.runsPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsRate", XmlConvert.ToString(this.runsRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsSpct", XmlConvert.ToString(this.runsSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsThr", this.runsThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsTr", XmlConvert.ToString(this.runsTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("runsTrBase", XmlConvert.ToString(this.runsTrBase));
        // Status is written last among the attributes, matching its place at the end of Meta's
        // alphabetical property list.
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        // Children go after every attribute because XmlWriter cannot add attributes to an element
        // once child content has been written.
        this.childWriteXml(w, option);
        // The end tag closes this element whether or not childWriteXml wrote anything.
        w.WriteEndElement();
    }

        /// <summary>
        /// Expects the reader to be on this object's start element. It copies each attribute into
        /// its field, then, unless the element is empty, builds one child per nested element until
        /// it reaches the matching end tag. Acihandle is stored through SetHandle and passed down
        /// to every child load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because, once MoveToNextAttribute has moved the
            // reader onto an attribute, IsEmptyElement reports false, which would make the child
            // loop below misread an empty element.
            var isEmpty = r.IsEmptyElement;
            // Runs before any field is parsed, so the handle is in place even if the element has
            // no attributes.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. On an element with no attributes the
            // loop body never runs.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so a single bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "avgCalcEffAvg":
                            // XmlConvert.ToUInt32 throws FormatException for non-numeric text and
                            // OverflowException for values above 4294967295 or below 0. The catch
                            // below then keeps the raw text instead.
                            this.avgCalcEffAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffBase":
                            this.avgCalcEffBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffCum":
                            this.avgCalcEffCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffLast":
                            this.avgCalcEffLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffMax":
                            this.avgCalcEffMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffMin":
                            this.avgCalcEffMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffPer":
                            this.avgCalcEffPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgCalcEffRate":
                            this.avgCalcEffRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgCalcEffSpct":
                            this.avgCalcEffSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgCalcEffThr":
                            // Threshold strings are stored without checking them against the
                            // flag-list pattern.
                            this.avgCalcEffThr = r.Value;
                            break;
                        case "avgCalcEffTr":
                            // Signed parsing, so "-5" loads as -5 rather than failing as it would
                            // for the unsigned fields.
                            this.avgCalcEffTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgCalcEffTrBase":
                            this.avgCalcEffTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffAvg":
                            this.calcEffAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffBase":
                            this.calcEffBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffCum":
                            this.calcEffCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffLast":
                            this.calcEffLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffMax":
                            this.calcEffMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffMin":
                            this.calcEffMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffPer":
                            this.calcEffPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "calcEffRate":
                            this.calcEffRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "calcEffSpct":
                            this.calcEffSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "calcEffThr":
                            this.calcEffThr = r.Value;
                            break;
                        case "calcEffTr":
                            this.calcEffTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "calcEffTrBase":
                            this.calcEffTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            // Taken as raw text, with no parsing, so this case cannot reach the
                            // catch block.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="70000" exceeds the ushort limit of 65535, so
                            // ToUInt16 throws OverflowException and the catch stores "70000" in
                            // xtraProperty, leaving cnt at its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to be set before the rn attribute is reached for rn
                            // derivation to work. WriteXml emits dn first, so its own output
                            // satisfies this.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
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
                            // An empty rn attribute is replaced by the part of dn after its last
                            // '/' that sits outside square brackets. If rn appears before dn in
                            // the element, dn is still unset at this point and rn keeps the empty
                            // value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "runsAvg":
                            // XmlConvert.ToUInt64 allows the full 64-bit unsigned range, so only
                            // negative or non-numeric text fails here.
                            this.runsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsBase":
                            this.runsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsCum":
                            this.runsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsLast":
                            this.runsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsMax":
                            this.runsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsMin":
                            this.runsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsPer":
                            this.runsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "runsRate":
                            this.runsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "runsSpct":
                            this.runsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "runsThr":
                            this.runsThr = r.Value;
                            break;
                        case "runsTr":
                            // Signed 64-bit parsing, matching the long type in RunsTrMeta.
                            this.runsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "runsTrBase":
                            this.runsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "status":
                            // Status is the one ReadWrite property, but here it is simply copied
                            // like any other string.
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under Utils.FirstCharUpper of their
                            // name, so nothing is lost in a round trip through this object. If Add
                            // throws, the catch block's indexer assignment stores the value
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from parsing or from Add, and records the raw
                    // attribute text under the same key the default branch would use, overwriting
                    // any earlier value for that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so the method returns
            // with the reader still on this element's attributes.
            if (isEmpty) return;

            // Reads forward through this element's content. Each recursive call consumes one
            // child's subtree, so the next end tag seen here is this element's own.
            while (r.Read())
            {
                // Stops at this element's end tag and leaves the reader on it for the caller's
                // next Read. This relies on each child's LoadFromXml leaving the reader on that
                // child's end tag, or on the child itself when it is empty, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Creates the child type from the element name alone, so any element name that
                // ClassFactory knows can become a child.
                AciBase obj = ClassFactory.CreateObject((string)r.Name);
                // The child is added to the collection before it is loaded, so it is already in
                // place even if its own load throws.
                this.child.Add(obj);
                // Loads the child with the same reader and handle. The child's attributes and
                // nested elements are consumed before control returns to this loop.
                obj.LoadFromXml(r, Acihandle);
            }
        }

    /// <summary>
    /// Always returns the literal "None": string.Format with no placeholders returns the format
    /// text unchanged, and no field of this object is used.
    /// </summary>
    public string MakePDn()
    { return string.Format("None"); }
#endregion
}
}
