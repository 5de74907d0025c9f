/*
 * Holds one read-only record of penalty statistics. The record is described by per-property
 * metadata and a class descriptor, is filled from an XML element and can be written back as one.
 * LoadFromXml copies each known attribute into a private field through XmlConvert, puts unknown or
 * unparsable attributes into xtraProperty, and builds nested elements as child objects through
 * ClassFactory. The getters expose those fields, and nothing else in the class assigns them.
 * WriteXml emits the fields as attributes only for WriteXmlOption.All, then hands nested content
 * to childWriteXml. MakeRn rebuilds the relative name from index, while LoadFromXml and WriteXml
 * can also derive rn by stripping the dn value.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

using System.Dynamic;
using System.ComponentModel.DataAnnotations;
using System.Web;



namespace Calranex.Aci {
/// <summary>
/// Isis FabricTreeStats past 5 minutes average statistics
/// </summary>

public class IsisFtagTreeStatsHist5min : ManagedObject
{

    // class metadata
	public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


    /// <summary>
    /// Each AciPropertyMeta pairs a C# property name with its XML attribute name, the field's CLR
    /// type, the _VersionMeta value and an access type. For this and the other numeric statistics
    /// the next three arguments stay null, and the final array holds the one range text that every
    /// property here carries, including the double and string ones. The typeof here must agree with
    /// the field type and with the XmlConvert call for avgAvgPenaltyAvg in LoadFromXml, or the
    /// metadata describes a type the parser never produces.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyAvg",
                            "avgAvgPenaltyAvg",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Statistic metas come in families of nine suffixes (Avg, Cum, Max, Min, Per, Rate, Spct, Thr,
    /// Tr) for each of four prefixes: AvgAvgPenalty, AvgMaxPenalty, CurAvgPenalty and
    /// CurMaxPenalty. Adding a member means adding a meta, a field, a getter, a WriteXml block, a
    /// LoadFromXml case and an entry in the Meta array, all with the same attribute name.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyCum",
                            "avgAvgPenaltyCum",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Declared uint, so LoadFromXml parses it with XmlConvert.ToUInt32. A negative value or one
    /// above the uint range throws there, and the catch stores the raw text in xtraProperty while
    /// the field keeps its previous value.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyMax",
                            "avgAvgPenaltyMax",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Read with ToUInt32 and written back with XmlConvert.ToString, so a value that loads comes
    /// back as the same number, though input formatting such as leading zeros is not kept.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyMin",
                            "avgAvgPenaltyMin",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// ReadOnly here matches the getter-only property below; LoadFromXml is the only code in the
    /// class that assigns avgAvgPenaltyPer.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyPer",
                            "avgAvgPenaltyPer",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyRate",
                            "avgAvgPenaltyRate",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Typed ushort, so it holds 0 to 65535. An attribute such as 70000 makes ToUInt16 throw an
    /// OverflowException, and the text then goes to xtraProperty under the key Utils.FirstCharUpper
    /// builds from the attribute name.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta(
                            "AvgAvgPenaltySpct",
                            "avgAvgPenaltySpct",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The only string in the family and the only member with a pattern. The pattern allows zero to
    /// 57 of the listed keywords, each followed by a comma, then at most one more keyword. A full
    /// value therefore holds up to 58 comma-separated names, and the empty string fits too. Nothing
    /// in this class checks the pattern; LoadFromXml stores the attribute text unchanged.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyThr",
                            "avgAvgPenaltyThr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Signed int, unlike the unsigned members of the family, so text such as -5 parses through
    /// ToInt32 instead of failing.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta(
                            "AvgAvgPenaltyTr",
                            "avgAvgPenaltyTr",
                            typeof(int),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The AvgMaxPenalty family repeats the AvgAvgPenalty layout member for member, with the same
    /// CLR types: uint for Avg, Cum, Max, Min and Per, double for Rate, ushort for Spct, string for
    /// Thr and int for Tr.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyAvg",
                            "avgMaxPenaltyAvg",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Parsed with ToUInt32 like its AvgAvgPenalty counterpart; the two families share no storage,
    /// since each meta maps to its own private field and attribute.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyCum",
                            "avgMaxPenaltyCum",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Like every statistic meta it passes null for the two numeric slots and for the pattern, so
    /// only its CLR type limits what LoadFromXml accepts.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyMax",
                            "avgMaxPenaltyMax",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyMin",
                            "avgMaxPenaltyMin",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// ReadOnly, yet WriteXml still emits the attribute when the option is All; the access type
    /// affects no code in this class.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyPer",
                            "avgMaxPenaltyPer",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyRate",
                            "avgMaxPenaltyRate",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta(
                            "AvgMaxPenaltySpct",
                            "avgMaxPenaltySpct",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Carries the same keyword list as avgAvgPenaltyThr as a separate literal; changing the
    /// accepted keywords means editing all four Thr patterns.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyThr",
                            "avgMaxPenaltyThr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Signed int, read with ToInt32 and written with the int overload of XmlConvert.ToString.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta(
                            "AvgMaxPenaltyTr",
                            "avgMaxPenaltyTr",
                            typeof(int),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// A single ushort placed between the Avg and Cur families. The metas, the fields and the Meta
    /// array all follow alphabetical order by attribute name, which keeps the parallel lists easy
    /// to compare.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
                            "Cnt",
                            "cnt",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The CurAvgPenalty family again uses uint, double, ushort, string and int in the same
    /// positions as the two Avg families.
    /// </summary>
    public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta(
                            "CurAvgPenaltyAvg",
                            "curAvgPenaltyAvg",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Stays uint while its CurMaxPenalty counterpart is ulong, so code handling both families must
    /// not assume they share types.
    /// </summary>
    public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta(
                            "CurAvgPenaltyCum",
                            "curAvgPenaltyCum",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta(
                            "CurAvgPenaltyMax",
                            "curAvgPenaltyMax",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta(
                            "CurAvgPenaltyMin",
                            "curAvgPenaltyMin",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta(
                            "CurAvgPenaltyPer",
                            "curAvgPenaltyPer",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Double like each Rate member; XmlConvert writes it with a dot as the decimal separator
    /// whatever the current culture is.
    /// </summary>
    public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta(
                            "CurAvgPenaltyRate",
                            "curAvgPenaltyRate",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta(
                            "CurAvgPenaltySpct",
                            "curAvgPenaltySpct",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// A third copy of the Thr keyword pattern; the field is still stored exactly as read.
    /// </summary>
    public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta(
                            "CurAvgPenaltyThr",
                            "curAvgPenaltyThr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta(
                            "CurAvgPenaltyTr",
                            "curAvgPenaltyTr",
                            typeof(int),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Unlike the other three families, CurMaxPenalty uses 64-bit types: ulong for Avg, Cum, Max,
    /// Min and Per, and long for Tr. LoadFromXml parses these with ToUInt64 and ToInt64, so values
    /// above the uint range load instead of landing in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta(
                            "CurMaxPenaltyAvg",
                            "curMaxPenaltyAvg",
                            typeof(ulong),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Kept as ulong in the meta, the field, the getter and the ToUInt64 call; narrowing any one of
    /// these alone breaks the match between them.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta(
                            "CurMaxPenaltyCum",
                            "curMaxPenaltyCum",
                            typeof(ulong),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta(
                            "CurMaxPenaltyMax",
                            "curMaxPenaltyMax",
                            typeof(ulong),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta(
                            "CurMaxPenaltyMin",
                            "curMaxPenaltyMin",
                            typeof(ulong),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta(
                            "CurMaxPenaltyPer",
                            "curMaxPenaltyPer",
                            typeof(ulong),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta(
                            "CurMaxPenaltyRate",
                            "curMaxPenaltyRate",
                            typeof(double),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Spct stays ushort even in the 64-bit family, so the same 0 to 65535 limit applies here.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta(
                            "CurMaxPenaltySpct",
                            "curMaxPenaltySpct",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The fourth and last copy of the Thr keyword pattern.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta(
                            "CurMaxPenaltyThr",
                            "curMaxPenaltyThr",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Signed 64-bit and read with ToInt64; the only long in the class.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta(
                            "CurMaxPenaltyTr",
                            "curMaxPenaltyTr",
                            typeof(long),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots after the access
    /// type, where every other property passes null. Their values live in dn and rn fields that
    /// this class does not declare.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                            "Dn",
                            "dn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The only meta with AccessType.Naming. index fills the {index} slot of the naming pattern
    /// given to Meta and is the value MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
                            "Index",
                            "index",
                            typeof(ushort),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.Naming, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// uint read with ToUInt32; the class stores and returns it but does no arithmetic with it or
    /// with the timestamps.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
                            "LastCollOffset",
                            "lastCollOffset",
                            typeof(uint),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
    /// minutes and seconds 00 to 59, an optional dot with three digits, and an optional offset
    /// starting with +. A minus offset or a Z suffix does not fit it. This is the only meta whose
    /// list after the pattern is non-empty; it holds defaultValue and never, two words the pattern
    /// itself would not match.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                            "ModTs",
                            "modTs",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { "defaultValue", "never"},
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Same timestamp pattern as modTs but with an empty list; LoadFromXml copies the attribute as
    /// text without turning it into a date.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
                            "RepIntvEnd",
                            "repIntvEnd",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Paired with repIntvEnd; the class keeps both as strings and never compares or orders them.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
                            "RepIntvStart",
                            "repIntvStart",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Marked ReadOnly, yet rn can be derived. When the attribute or field is empty and dn is set,
    /// LoadFromXml and WriteXml strip dn to produce it.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                            "Rn",
                            "rn",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// The only ReadWrite property. Its pattern allows up to three of created, modified and deleted
    /// joined by commas, such as created,modified. The value lives in a status field not declared
    /// in this class.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                            "Status",
                            "status",
                            typeof(string),
                            _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                            new string[] { },
                            new string[] { "0-4294967295" });

    /// <summary>
    /// Class descriptor built from the class and XML names, the relative-name pattern whose {index}
    /// slot MakeRn fills, access type OutputOnly, an empty list, five privilege names and the 45
    /// property metas in declaration order. The privilege names are a separate literal from
    /// AccessPrivilege, so a change to one must be copied to the other. childAction has no entry
    /// here, although WriteXml and LoadFromXml handle it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStatsHist5min",
						"isisFtagTreeStatsHist5min",
						"HDisisFtagTreeStats5min-{index}",
						_VersionMeta.Version102j,
						AciMoMeta.AccessType.OutputOnly,
						new string[] { },
						new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
						new AciPropertyMeta [] { AvgAvgPenaltyAvgMeta,AvgAvgPenaltyCumMeta,AvgAvgPenaltyMaxMeta,AvgAvgPenaltyMinMeta,AvgAvgPenaltyPerMeta,AvgAvgPenaltyRateMeta,AvgAvgPenaltySpctMeta,AvgAvgPenaltyThrMeta,AvgAvgPenaltyTrMeta,AvgMaxPenaltyAvgMeta,AvgMaxPenaltyCumMeta,AvgMaxPenaltyMaxMeta,AvgMaxPenaltyMinMeta,AvgMaxPenaltyPerMeta,AvgMaxPenaltyRateMeta,AvgMaxPenaltySpctMeta,AvgMaxPenaltyThrMeta,AvgMaxPenaltyTrMeta,CntMeta,CurAvgPenaltyAvgMeta,CurAvgPenaltyCumMeta,CurAvgPenaltyMaxMeta,CurAvgPenaltyMinMeta,CurAvgPenaltyPerMeta,CurAvgPenaltyRateMeta,CurAvgPenaltySpctMeta,CurAvgPenaltyThrMeta,CurAvgPenaltyTrMeta,CurMaxPenaltyAvgMeta,CurMaxPenaltyCumMeta,CurMaxPenaltyMaxMeta,CurMaxPenaltyMinMeta,CurMaxPenaltyPerMeta,CurMaxPenaltyRateMeta,CurMaxPenaltySpctMeta,CurMaxPenaltyThrMeta,CurMaxPenaltyTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});


    /// <summary>
    /// Backing fields for the statistics, one per meta of the four families. Only LoadFromXml
    /// assigns them, so a fresh object holds zero for numbers and null for strings until it is
    /// loaded.
    /// </summary>
    private uint avgAvgPenaltyAvg;
    private uint avgAvgPenaltyCum;
    private uint avgAvgPenaltyMax;
    private uint avgAvgPenaltyMin;
    private uint avgAvgPenaltyPer;
    private double avgAvgPenaltyRate;
    private ushort avgAvgPenaltySpct;
    private string avgAvgPenaltyThr;
    private int avgAvgPenaltyTr;
    private uint avgMaxPenaltyAvg;
    private uint avgMaxPenaltyCum;
    private uint avgMaxPenaltyMax;
    private uint avgMaxPenaltyMin;
    private uint avgMaxPenaltyPer;
    private double avgMaxPenaltyRate;
    private ushort avgMaxPenaltySpct;
    private string avgMaxPenaltyThr;
    private int avgMaxPenaltyTr;
    /// <summary>
    /// Has no meta and only a protected internal getter, yet it is read from and written to XML
    /// like the other attributes.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private uint curAvgPenaltyAvg;
    private uint curAvgPenaltyCum;
    private uint curAvgPenaltyMax;
    private uint curAvgPenaltyMin;
    private uint curAvgPenaltyPer;
    private double curAvgPenaltyRate;
    private ushort curAvgPenaltySpct;
    private string curAvgPenaltyThr;
    private int curAvgPenaltyTr;
    /// <summary>
    /// First field of the 64-bit group, whose types mirror the CurMaxPenalty metas above.
    /// </summary>
    private ulong curMaxPenaltyAvg;
    private ulong curMaxPenaltyCum;
    private ulong curMaxPenaltyMax;
    private ulong curMaxPenaltyMin;
    private ulong curMaxPenaltyPer;
    private double curMaxPenaltyRate;
    private ushort curMaxPenaltySpct;
    private string curMaxPenaltyThr;
    private long curMaxPenaltyTr;
    /// <summary>
    /// Naming value read from the index attribute. MakeRn turns it into the relative name, so on an
    /// object never loaded it yields the suffix 0.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// Raw text; words such as never from the meta's list are stored as they are.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Constant with the low four bits set, which MarkDirty copies into dirtyMask0; it is the only
    /// mask constant in the class.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000f;


        /// <summary>
        /// Leaves every field at its default and attaches the object to no parent; values arrive
        /// only through LoadFromXml.
        /// </summary>
        public IsisFtagTreeStatsHist5min()
        {
        }

        /// <summary>
        /// Hands pMo to SetParentManagedObject first, then registers this object through
        /// pMo.AddManagedObject, so the parent is set before pMo receives the child. A null pMo
        /// cannot work: at the latest, the AddManagedObject call throws NullReferenceException.
        /// </summary>
        public IsisFtagTreeStatsHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

    /// <summary>
    /// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing bits in, so whatever dirtyMask0 held
    /// before, only the low four bits are set afterwards.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

        /// <summary>
        /// Each getter returns its field as last set by LoadFromXml. No setter exists, so the
        /// statistics change only by loading XML again.
        /// </summary>
        public uint AvgAvgPenaltyAvg
        {
            get
            {
                return avgAvgPenaltyAvg;
            }
        }

        public uint AvgAvgPenaltyCum
        {
            get
            {
                return avgAvgPenaltyCum;
            }
        }

        public uint AvgAvgPenaltyMax
        {
            get
            {
                return avgAvgPenaltyMax;
            }
        }

        public uint AvgAvgPenaltyMin
        {
            get
            {
                return avgAvgPenaltyMin;
            }
        }

        public uint AvgAvgPenaltyPer
        {
            get
            {
                return avgAvgPenaltyPer;
            }
        }

        public double AvgAvgPenaltyRate
        {
            get
            {
                return avgAvgPenaltyRate;
            }
        }

        public ushort AvgAvgPenaltySpct
        {
            get
            {
                return avgAvgPenaltySpct;
            }
        }

        /// <summary>
        /// Returns the raw comma-separated text; a caller that needs the individual names has to
        /// split it on commas.
        /// </summary>
        public string AvgAvgPenaltyThr
        {
            get
            {
                return avgAvgPenaltyThr;
            }
        }

        /// <summary>
        /// May be negative, since the field is a signed int.
        /// </summary>
        public int AvgAvgPenaltyTr
        {
            get
            {
                return avgAvgPenaltyTr;
            }
        }

        public uint AvgMaxPenaltyAvg
        {
            get
            {
                return avgMaxPenaltyAvg;
            }
        }

        public uint AvgMaxPenaltyCum
        {
            get
            {
                return avgMaxPenaltyCum;
            }
        }

        public uint AvgMaxPenaltyMax
        {
            get
            {
                return avgMaxPenaltyMax;
            }
        }

        public uint AvgMaxPenaltyMin
        {
            get
            {
                return avgMaxPenaltyMin;
            }
        }

        public uint AvgMaxPenaltyPer
        {
            get
            {
                return avgMaxPenaltyPer;
            }
        }

        public double AvgMaxPenaltyRate
        {
            get
            {
                return avgMaxPenaltyRate;
            }
        }

        public ushort AvgMaxPenaltySpct
        {
            get
            {
                return avgMaxPenaltySpct;
            }
        }

        public string AvgMaxPenaltyThr
        {
            get
            {
                return avgMaxPenaltyThr;
            }
        }

        public int AvgMaxPenaltyTr
        {
            get
            {
                return avgMaxPenaltyTr;
            }
        }

        // Server managed property.
        protected internal string ChildAction
        {
            // protected internal, so only this class, its subclasses and code in the same assembly
            // can read childAction, unlike the public statistic getters.
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Zero on an object never loaded; a cnt attribute that fails to parse leaves the field
        /// unchanged rather than resetting it.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint CurAvgPenaltyAvg
        {
            get
            {
                return curAvgPenaltyAvg;
            }
        }

        public uint CurAvgPenaltyCum
        {
            get
            {
                return curAvgPenaltyCum;
            }
        }

        public uint CurAvgPenaltyMax
        {
            get
            {
                return curAvgPenaltyMax;
            }
        }

        public uint CurAvgPenaltyMin
        {
            get
            {
                return curAvgPenaltyMin;
            }
        }

        public uint CurAvgPenaltyPer
        {
            get
            {
                return curAvgPenaltyPer;
            }
        }

        public double CurAvgPenaltyRate
        {
            get
            {
                return curAvgPenaltyRate;
            }
        }

        public ushort CurAvgPenaltySpct
        {
            get
            {
                return curAvgPenaltySpct;
            }
        }

        public string CurAvgPenaltyThr
        {
            get
            {
                return curAvgPenaltyThr;
            }
        }

        public int CurAvgPenaltyTr
        {
            get
            {
                return curAvgPenaltyTr;
            }
        }

        /// <summary>
        /// Returns ulong: combining it with the uint getters widens those implicitly, but storing
        /// it in a uint needs an explicit cast that can truncate.
        /// </summary>
        public ulong CurMaxPenaltyAvg
        {
            get
            {
                return curMaxPenaltyAvg;
            }
        }

        public ulong CurMaxPenaltyCum
        {
            get
            {
                return curMaxPenaltyCum;
            }
        }

        public ulong CurMaxPenaltyMax
        {
            get
            {
                return curMaxPenaltyMax;
            }
        }

        public ulong CurMaxPenaltyMin
        {
            get
            {
                return curMaxPenaltyMin;
            }
        }

        public ulong CurMaxPenaltyPer
        {
            get
            {
                return curMaxPenaltyPer;
            }
        }

        public double CurMaxPenaltyRate
        {
            get
            {
                return curMaxPenaltyRate;
            }
        }

        public ushort CurMaxPenaltySpct
        {
            get
            {
                return curMaxPenaltySpct;
            }
        }

        public string CurMaxPenaltyThr
        {
            get
            {
                return curMaxPenaltyThr;
            }
        }

        /// <summary>
        /// Signed 64-bit, matching the ToInt64 parse in LoadFromXml.
        /// </summary>
        public long CurMaxPenaltyTr
        {
            get
            {
                return curMaxPenaltyTr;
            }
        }

        /// <summary>
        /// The same value MakeRn formats into the relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the timestamp text unparsed, which may also be one of the words defaultValue or
        /// never listed in the meta.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends mo to the inherited child collection without calling SetParentManagedObject on
        /// it, unlike the pMo constructor. The explicit cast throws InvalidCastException when mo
        /// does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes the element under the name isisFtagTreeStatsHist5min, which matches the XML name
        /// in Meta. The default option is All, so a plain call writes every attribute.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "isisFtagTreeStatsHist5min", option);
        }

		/// <summary>
		/// Returns without writing anything when option is Dirty and IsDirty() is false; otherwise
		/// it opens localName, adds attributes, writes children and closes. Every attribute sits
		/// behind WriteXmlOption.All == option, so for Dirty, or any other option, the element
		/// comes out with no attributes and only childWriteXml adds content.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

				// Because this return comes before childWriteXml, a clean object written with
				// Dirty also skips its whole subtree.
				if(option == WriteXmlOption.Dirty && !IsDirty())
					return;

            // localName lets a caller write the same content under another element name; the
            // attribute names stay fixed.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // Numeric fields go through XmlConvert.ToString, which formats independently of
                // culture; 1.5 is written as 1.5, not 1,5, on a machine that uses a comma decimal
                // separator.
                w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyAvg)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyCum)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMax)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMin)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyPer)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyRate)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.avgAvgPenaltySpct)); 
            }
            if (WriteXmlOption.All == option)
            {
                // String fields are written without conversion; WriteAttributeString escapes
                // characters such as & and < in the value.
                w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyTr)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyAvg)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyCum)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMax)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMin)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyPer)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyRate)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.avgMaxPenaltySpct)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyTr)); 
            }
            if (WriteXmlOption.All == option)
            {
                // Written under the same All rule as the statistics even though childAction has no
                // meta in the Meta array.
                w.WriteAttributeString("childAction", this.childAction); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.curAvgPenaltyAvg)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.curAvgPenaltyCum)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMax)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMin)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.curAvgPenaltyPer)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.curAvgPenaltyRate)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.curAvgPenaltySpct)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.curAvgPenaltyTr)); 
            }
            if (WriteXmlOption.All == option)
            {
                // Uses the ulong overload of XmlConvert.ToString, so values above the uint range
                // are written in full.
                w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.curMaxPenaltyAvg)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.curMaxPenaltyCum)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMax)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMin)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.curMaxPenaltyPer)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.curMaxPenaltyRate)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.curMaxPenaltySpct)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.curMaxPenaltyTr)); 
            }
            if (WriteXmlOption.All == option)
            {
                // dn is not declared in this class; it holds whatever LoadFromXml last read from a
                // dn attribute, or its earlier value.
                w.WriteAttributeString("dn", this.dn); 
            }
            if (WriteXmlOption.All == option)
            {
                // Written as a plain decimal; this is the number MakeRn formats into the relative
                // name.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index)); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset)); 
            }
            if (WriteXmlOption.All == option)
            {
                // Written as stored, whether a timestamp or one of the listed words.
                w.WriteAttributeString("modTs", this.modTs); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd); 
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart); 
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty and dn is not, the written value is dn with everything up to
                // and including its last slash outside square brackets removed. The balancing
                // groups push a capture on each [ and pop one on each ], and (?(d)(?!)) fails
                // while any [ is open. For dn a/b/c[x/y], the greedy match backs off past the
                // slash after x to the slash after b, leaving c[x/y]. The stored rn field is not
                // changed.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            }
            if (WriteXmlOption.All == option)
            {
                // status is the only property whose meta is ReadWrite; it is still written only
                // when the option is All.
                w.WriteAttributeString("status", this.status); 
            }

            // Children come after all attributes, because an XmlWriter cannot add attributes once
            // element content has started; childWriteXml receives the same option.
            childWriteXml(w, option);
            // Closes localName after the children, so nested elements end up inside this element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. It walks the attributes first and assigns each
        /// known one to its field; for a non-empty element it then reads nested elements as child
        /// objects until this element's end tag. Fields whose attribute is absent keep their
        /// current values, so loading into a reused object can mix old and new data.
        /// </summary>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle=null)
        {
               // Read before moving to the attributes, because once the reader sits on an
               // attribute IsEmptyElement reports false. A later check would try to read children
               // of an empty element and run into the parent's content.
               bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any parsing, and the same Acihandle is passed on to each
			// child's LoadFromXml.
			SetHandle(Acihandle);

            // MoveToNextAttribute walks the attributes in document order. This matters for rn,
            // which can only be derived from a dn that appeared earlier in the element or was
            // already set.
            while (r.MoveToNextAttribute()){
                // The try wraps one attribute at a time, so a bad value affects only that
                // attribute and the loop goes on with the next one.
                try{
                    switch(r.Name) {

                        case "avgAvgPenaltyAvg":
                            // XmlConvert.ToUInt32 throws FormatException for text that is not a
                            // number and OverflowException outside the uint range; both reach the
                            // catch below.
                            avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyRate":
                            // Accepts INF, -INF and NaN as well as ordinary numbers, the forms
                            // WriteXml produces for special values.
                            avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltySpct":
                            // ushort: values above 65535 or below zero throw and end up in
                            // xtraProperty.
                            avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            // Copied without checking it against the pattern in
                            // AvgAvgPenaltyThrMeta.
                            avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyTr":
                            avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMin":
                            avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyTr":
                            avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            // The only place childAction gets a value.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // A count above 65535 overflows ushort, so cnt keeps its earlier value
                            // and the text goes to xtraProperty.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyPer":
                            curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyRate":
                            curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curAvgPenaltySpct":
                            curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyTr":
                            curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            // 64-bit parse: text such as 5000000000 loads here, where the uint
                            // fields of the other families would reject it.
                            curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMax":
                            curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyPer":
                            curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltySpct":
                            curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltyTr":
                            // The one ToInt64 call, matching the long type of curMaxPenaltyTr.
                            curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            // Assigning dn here is what lets an empty rn that follows it in the
                            // same element be derived from it.
                            dn = r.Value;
                            break;
                        case "index":
                            // A value over 65535 throws and leaves index at its earlier value,
                            // which MakeRn would then format.
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Stored as text, including the words defaultValue and never.
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after its last
                            // slash outside brackets, the same rule WriteXml uses; for dn
                            // a/b/c[x/y] and rn="", this gives c[x/y]. If dn is still null or
                            // empty at this point, the empty text is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is not declared in this class; this case is the only place
                            // the loader sets it.
                            status = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept in xtraProperty under the name passed
                            // through Utils.FirstCharUpper, so they are not dropped. If this Add
                            // call throws, the catch below stores the value through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;


                    }

                }
                catch(Exception){
                    // Catches every exception from the switch, including parse failures of known
                    // attributes. For cnt="abc", the cnt field is unchanged and abc is stored
                    // under the key built from cnt.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so returning here keeps the child
            // loop from consuming the parent's next node.
            if (isEmpty){
                return;
            }
            // Each Read moves past the last attribute into the element's content, one node at a
            // time.
            while ((r.Read())){

                // This relies on each child's LoadFromXml stopping at its own end tag, as this
                // method does; otherwise the first end tag seen here could belong to a nested
                // element.
                if (r.NodeType == XmlNodeType.EndElement){
                    return;    
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if(r.NodeType != XmlNodeType.Element){
                    continue;    
                }

                // The element name alone picks the child's type through ClassFactory. The child is
                // added to child before it loads, so it stays in the collection even if its
                // loading throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)obj);
                ((AciBase)obj).LoadFromXml(r, Acihandle);
        

            }

		}
    /// <summary>
    /// Formats index into the pattern, so index 3 gives HDisisFtagTreeStats5min-3, the naming
    /// pattern in Meta with {index} filled in. It reads only index and ignores any loaded rn.
    /// </summary>
    public override string MakeRn()
    {

        string RnPattern = "HDisisFtagTreeStats5min-{0}"; 
        // index.ToString gives plain decimal digits for a ushort, from 0 up to 65535.
        return string.Format(RnPattern,index.ToString());
    }

    /// <summary>
    /// Formats the text None with no arguments; since it has no placeholders, the empty array fills
    /// nothing and the result is always the literal None.
    /// </summary>
    public string MakePDn()
    {
        string RnPattern = "None"; 
        return string.Format(RnPattern, new object[0]);
    }
}
}
