/*
 * Models one rule-hit statistics object: parallel egress and ingress packet counters, a hit count
 * and report-interval timestamps, filled only from XML and exposed through getters. LoadFromXml
 * copies each attribute into a typed field, sends unknown or unparsable attributes to
 * xtraProperty, then creates each nested element through ClassFactory and lets it load itself.
 * WriteXml writes the attributes back in a fixed order, only under WriteXmlOption.All, then the
 * children. The static AciPropertyMeta fields describe each attribute's name, type, access and
 * pattern, and Meta bundles them. An empty rn is derived from dn on load and on write.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
/// <summary>
/// Each direction carries the same twelve statistics (avg, base, cum, last, max, min, per, rate,
/// spct, thr, tr, trBase). Every existing egr or ingr member appears in six places: its field, its
/// meta, the Meta array, its getter, WriteXml and LoadFromXml. A member added or renamed in one
/// place needs the other five to match.
/// </summary>
public class ActrlRuleHit1d: ManagedObject
{
    /// <summary>
    /// Backing fields for the getters below. Within this class only LoadFromXml assigns them, so a
    /// freshly constructed object returns zero or null from every getter until it is loaded.
    /// </summary>
    string childAction;
    /// <summary>
    /// Hit count held as a 16-bit unsigned value, so it can only hold 0 through 65535.
    /// </summary>
    UInt16 cnt;
    UInt64 egrPktsAvg;
    UInt64 egrPktsBase;
    UInt64 egrPktsCum;
    UInt64 egrPktsLast;
    UInt64 egrPktsMax;
    UInt64 egrPktsMin;
    UInt64 egrPktsPer;
    /// <summary>
    /// Rate is the only floating-point counter in each direction.
    /// </summary>
    double egrPktsRate;
    UInt16 egrPktsSpct;
    /// <summary>
    /// Threshold flags are kept as the raw comma-separated attribute text. Nothing here splits the
    /// text or checks it against EgrPktsThrMeta's pattern, and the field stays null when the
    /// attribute is absent.
    /// </summary>
    string egrPktsThr;
    /// <summary>
    /// Trend is the only signed integer in each direction, so it can carry negative values parsed
    /// by XmlConvert.ToInt64.
    /// </summary>
    Int64 egrPktsTr;
    UInt64 egrPktsTrBase;
    UInt64 ingrPktsAvg;
    UInt64 ingrPktsBase;
    UInt64 ingrPktsCum;
    UInt64 ingrPktsLast;
    UInt64 ingrPktsMax;
    UInt64 ingrPktsMin;
    UInt64 ingrPktsPer;
    double ingrPktsRate;
    UInt16 ingrPktsSpct;
    string ingrPktsThr;
    Int64 ingrPktsTr;
    UInt64 ingrPktsTrBase;
    UInt32 lastCollOffset;
    /// <summary>
    /// The timestamps stay as text and are written back unchanged. Their expected shape is
    /// described only by the patterns in the matching metas.
    /// </summary>
    string modTs;
    string repIntvEnd;
    string repIntvStart;
    /// <summary>
    /// Lists the same two roles that Meta receives. The two copies are separate arrays, so editing
    /// one leaves the other unchanged.
    /// </summary>
    public static string[] AccessPrivilege = {"admin", "tenant-security"}; 
    /// <summary>
    /// The low four bits are set (0xf is binary 1111). MarkDirty assigns this whole value to the
    /// inherited dirtyMask0.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu;



    /// <summary>
    /// Every meta below takes its arguments in this order: display name, then XML attribute name
    /// (the same string LoadFromXml switches on), then the CLR type of the backing field, version
    /// and access. Three slots are left null here, followed by two string arrays. Every meta in
    /// this class passes the range 0-4294967295 in the last array.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta =
        new AciPropertyMeta("Cnt",//: amount of hits
                            "cnt",
                            typeof(UInt16), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// Dn and Rn are the only metas that pass numbers, 0 and 256, in slots the other metas leave
    /// null. Their values live in the inherited dn and rn members, not in fields declared here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta =
        new AciPropertyMeta("Dn",//: Dn value
                            "dn",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The egress metas correspond one-to-one with the egrPkts fields. Each CLR type here agrees
    /// with the XmlConvert call LoadFromXml uses for that attribute, for example UInt64 with
    /// ToUInt64 and string with no conversion.
    /// </summary>
    public static readonly AciPropertyMeta EgrPktsAvgMeta =
        new AciPropertyMeta("EgrPktsAvg",//: avg value of pkt count over the history
                            "egrPktsAvg",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsBaseMeta =
        new AciPropertyMeta("EgrPktsBase",//: base value of pkt count
                            "egrPktsBase",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsCumMeta =
        new AciPropertyMeta("EgrPktsCum",//: cumulative value of pkt count
                            "egrPktsCum",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsLastMeta =
        new AciPropertyMeta("EgrPktsLast",//: last value of pkt count
                            "egrPktsLast",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsMaxMeta =
        new AciPropertyMeta("EgrPktsMax",//: max value of pkt count over the history
                            "egrPktsMax",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsMinMeta =
        new AciPropertyMeta("EgrPktsMin",//: min value of pkt count over the history
                            "egrPktsMin",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsPerMeta =
        new AciPropertyMeta("EgrPktsPer",//: periodic value of pkt count
                            "egrPktsPer",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsRateMeta =
        new AciPropertyMeta("EgrPktsRate",//: rate value of pkt count
                            "egrPktsRate",
                            typeof(double), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsSpctMeta =
        new AciPropertyMeta("EgrPktsSpct",//: spike value of pkt count
                            "egrPktsSpct",
                            typeof(UInt16), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The pattern accepts up to 57 names, each followed by a comma, and then at most one final
    /// name, so a list can hold up to 58 entries. The alternation holds 58 distinct names. Both
    /// repeats allow zero, so the pattern also matches the empty string. Example:
    /// "maxCrit,rateWarn" matches as one comma group plus a final name.
    /// </summary>
    public static readonly AciPropertyMeta EgrPktsThrMeta =
        new AciPropertyMeta("EgrPktsThr",//: if pkt count breached any threshold
                            "egrPktsThr",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );

    /// <summary>
    /// typeof(Int64), a signed type, agrees with the ToInt64 parse of egrPktsTr.
    /// </summary>
    public static readonly AciPropertyMeta EgrPktsTrMeta =
        new AciPropertyMeta("EgrPktsTr",//: trend value of pkt count
                            "egrPktsTr",
                            typeof(Int64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta EgrPktsTrBaseMeta =
        new AciPropertyMeta("EgrPktsTrBase",//: trend base value of pkt count
                            "egrPktsTrBase",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The ingress metas repeat the egress set name for name with an Ingr prefix, with identical
    /// types, patterns and access.
    /// </summary>
    public static readonly AciPropertyMeta IngrPktsAvgMeta =
        new AciPropertyMeta("IngrPktsAvg",//: avg value of pkt count over the history
                            "ingrPktsAvg",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsBaseMeta =
        new AciPropertyMeta("IngrPktsBase",//: base value of pkt count
                            "ingrPktsBase",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsCumMeta =
        new AciPropertyMeta("IngrPktsCum",//: cumulative value of pkt count
                            "ingrPktsCum",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsLastMeta =
        new AciPropertyMeta("IngrPktsLast",//: last value of pkt count
                            "ingrPktsLast",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsMaxMeta =
        new AciPropertyMeta("IngrPktsMax",//: max value of pkt count over the history
                            "ingrPktsMax",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsMinMeta =
        new AciPropertyMeta("IngrPktsMin",//: min value of pkt count over the history
                            "ingrPktsMin",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsPerMeta =
        new AciPropertyMeta("IngrPktsPer",//: periodic value of pkt count
                            "ingrPktsPer",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsRateMeta =
        new AciPropertyMeta("IngrPktsRate",//: rate value of pkt count
                            "ingrPktsRate",
                            typeof(double), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsSpctMeta =
        new AciPropertyMeta("IngrPktsSpct",//: spike value of pkt count
                            "ingrPktsSpct",
                            typeof(UInt16), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// Uses the same 58-name flag-list pattern as EgrPktsThrMeta. A change to the allowed names has
    /// to be made in both copies to keep the two directions alike.
    /// </summary>
    public static readonly AciPropertyMeta IngrPktsThrMeta =
        new AciPropertyMeta("IngrPktsThr",//: if pkt count breached any threshold
                            "ingrPktsThr",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsTrMeta =
        new AciPropertyMeta("IngrPktsTr",//: trend value of pkt count
                            "ingrPktsTr",
                            typeof(Int64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta IngrPktsTrBaseMeta =
        new AciPropertyMeta("IngrPktsTrBase",//: trend base value of pkt count
                            "ingrPktsTrBase",
                            typeof(UInt64), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// UInt32 here matches both the lastCollOffset field and its ToUInt32 parse.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta =
        new AciPropertyMeta("LastCollOffset",//: time period over which collection was done
                            "lastCollOffset",
                            typeof(UInt32), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The pattern expects a four-digit year, two-digit month and day, a literal T, and 24-hour
    /// hours, minutes and seconds. These may be followed by an optional dot with exactly three
    /// fraction digits, then an optional offset written only with a plus sign, as +hh:mm. Unlike
    /// the two interval metas, this one also passes the names "defaultValue" and "never" in the
    /// first string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta =
        new AciPropertyMeta("ModTs",//: The timestamp of the last modification of the MO
                            "modTs",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] { "0-4294967295" } );

    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but with an empty first string array.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta =
        new AciPropertyMeta("RepIntvEnd",//: End time for this report interval
                            "repIntvEnd",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );

    public static readonly AciPropertyMeta RepIntvStartMeta =
        new AciPropertyMeta("RepIntvStart",//: Start time for this report interval
                            "repIntvStart",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// The rn this meta describes is either stored exactly as received or, when received empty,
    /// derived from dn by the regex in LoadFromXml and WriteXml.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta =
        new AciPropertyMeta("Rn",//: Rn value
                            "rn",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

    /// <summary>
    /// This is the only ReadWrite meta here. Its pattern allows up to three of created, modified
    /// and deleted separated by commas; for example, "created,modified" matches as one comma group
    /// plus a final token.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta =
        new AciPropertyMeta("Status",//: This property can have one of the following values; "created" when an MO is created; "deleted" when an MO is to be deleted; "modified" when an MO is modified (property, relation or contained MO added, removed, modified).  To examine what precise change occurred in one update, the application needs to compute the difference between the older property value and newer property value for all properties in the MO.
                            "status",
                            typeof(string), _VersionMeta.Version102j,
                            AciPropertyMeta.AccessType.ReadWrite,
                            null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );


    /// <summary>
    /// Lists 32 property metas, one for each attribute LoadFromXml recognises except childAction,
    /// which has no meta. The second argument matches the element name WriteXml uses, the third
    /// matches the string MakeRn returns, and the roles repeat AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1d", "actrlRuleHit1d", "CDactrlRuleHit1d",
                                                                            _VersionMeta.Version102j,
                                                                            AciMoMeta.AccessType.OutputOnly,
                                                                            new string[] { },
                                                                            new string[] {"admin", "tenant-security"},

                                                                            new AciPropertyMeta[] {
                                                                            CntMeta,// PN:cnt
                                                                            DnMeta,// PN:dn
                                                                            EgrPktsAvgMeta,// PN:egrPktsAvg
                                                                            EgrPktsBaseMeta,// PN:egrPktsBase
                                                                            EgrPktsCumMeta,// PN:egrPktsCum
                                                                            EgrPktsLastMeta,// PN:egrPktsLast
                                                                            EgrPktsMaxMeta,// PN:egrPktsMax
                                                                            EgrPktsMinMeta,// PN:egrPktsMin
                                                                            EgrPktsPerMeta,// PN:egrPktsPer
                                                                            EgrPktsRateMeta,// PN:egrPktsRate
                                                                            EgrPktsSpctMeta,// PN:egrPktsSpct
                                                                            EgrPktsThrMeta,// PN:egrPktsThr
                                                                            EgrPktsTrMeta,// PN:egrPktsTr
                                                                            EgrPktsTrBaseMeta,// PN:egrPktsTrBase
                                                                            IngrPktsAvgMeta,// PN:ingrPktsAvg
                                                                            IngrPktsBaseMeta,// PN:ingrPktsBase
                                                                            IngrPktsCumMeta,// PN:ingrPktsCum
                                                                            IngrPktsLastMeta,// PN:ingrPktsLast
                                                                            IngrPktsMaxMeta,// PN:ingrPktsMax
                                                                            IngrPktsMinMeta,// PN:ingrPktsMin
                                                                            IngrPktsPerMeta,// PN:ingrPktsPer
                                                                            IngrPktsRateMeta,// PN:ingrPktsRate
                                                                            IngrPktsSpctMeta,// PN:ingrPktsSpct
                                                                            IngrPktsThrMeta,// PN:ingrPktsThr
                                                                            IngrPktsTrMeta,// PN:ingrPktsTr
                                                                            IngrPktsTrBaseMeta,// PN:ingrPktsTrBase
                                                                            LastCollOffsetMeta,// PN:lastCollOffset
                                                                            ModTsMeta,// PN:modTs
                                                                            RepIntvEndMeta,// PN:repIntvEnd
                                                                            RepIntvStartMeta,// PN:repIntvStart
                                                                            RnMeta,// PN:rn
                                                                            StatusMeta,// PN:status
                                                                            });


    /// <summary>
    /// Casts to AciBase before adding, so an argument that is not an AciBase throws
    /// InvalidCastException and nothing is added to the child list.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
          child.Add((AciBase) mo);
    }

    /// <summary>
    /// Leaves the parent unset and every field at its default; the object gets its data only from
    /// LoadFromXml.
    /// </summary>
    public ActrlRuleHit1d()
    {
    }

    /// <summary>
    /// Links the two objects both ways: it first records pMo as this object's parent, then
    /// registers this object with pMo. With a null pMo, the call pMo.AddManagedObject throws
    /// NullReferenceException unless SetParentManagedObject throws first.
    /// </summary>
    public ActrlRuleHit1d(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the inherited dirtyMask0 with FLD_MASK0 rather than OR-ing into it. Any higher
    /// bits are cleared and the low four are set.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Readable only within the assembly and from subclasses. Like the other getters, it reports
    /// whatever LoadFromXml last stored.
    /// </summary>
    protected internal string ChildAction { get { return  childAction; } }

    /// <summary>
    /// These properties have getters only, so callers cannot change the values and the object
    /// always reflects the XML it was loaded from.
    /// </summary>
    public UInt16 Cnt { get { return  cnt; } }

    public UInt64 EgrPktsAvg { get { return  egrPktsAvg; } }

    public UInt64 EgrPktsBase { get { return  egrPktsBase; } }

    public UInt64 EgrPktsCum { get { return  egrPktsCum; } }

    public UInt64 EgrPktsLast { get { return  egrPktsLast; } }

    public UInt64 EgrPktsMax { get { return  egrPktsMax; } }

    public UInt64 EgrPktsMin { get { return  egrPktsMin; } }

    public UInt64 EgrPktsPer { get { return  egrPktsPer; } }

    /// <summary>
    /// Returns 0.0 until loaded. After loading it may also hold INF, -INF or NaN if the attribute
    /// carried those tokens.
    /// </summary>
    public double EgrPktsRate { get { return  egrPktsRate; } }

    public UInt16 EgrPktsSpct { get { return  egrPktsSpct; } }

    /// <summary>
    /// Null when the loaded element had no egrPktsThr attribute.
    /// </summary>
    public string EgrPktsThr { get { return  egrPktsThr; } }

    /// <summary>
    /// Signed, so negative trend values come through unchanged.
    /// </summary>
    public Int64 EgrPktsTr { get { return  egrPktsTr; } }

    public UInt64 EgrPktsTrBase { get { return  egrPktsTrBase; } }

    public UInt64 IngrPktsAvg { get { return  ingrPktsAvg; } }

    public UInt64 IngrPktsBase { get { return  ingrPktsBase; } }

    public UInt64 IngrPktsCum { get { return  ingrPktsCum; } }

    public UInt64 IngrPktsLast { get { return  ingrPktsLast; } }

    public UInt64 IngrPktsMax { get { return  ingrPktsMax; } }

    public UInt64 IngrPktsMin { get { return  ingrPktsMin; } }

    public UInt64 IngrPktsPer { get { return  ingrPktsPer; } }

    public double IngrPktsRate { get { return  ingrPktsRate; } }

    public UInt16 IngrPktsSpct { get { return  ingrPktsSpct; } }

    public string IngrPktsThr { get { return  ingrPktsThr; } }

    public Int64 IngrPktsTr { get { return  ingrPktsTr; } }

    public UInt64 IngrPktsTrBase { get { return  ingrPktsTrBase; } }

    public UInt32 LastCollOffset { get { return  lastCollOffset; } }

    /// <summary>
    /// Returned as the raw attribute text, not as a parsed timestamp.
    /// </summary>
    public string ModTs { get { return  modTs; } }

    public string RepIntvEnd { get { return  repIntvEnd; } }

    public string RepIntvStart { get { return  repIntvStart; } }

#region Standard Methods

    /// <summary>
    /// Uses "actrlRuleHit1d" as the element name, the same name given to Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "actrlRuleHit1d", option);
    }

    /// <summary>
    /// Writes this object as one element named localName, so a caller can embed it under another
    /// element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty and a clean object nothing is written, not even the start tag. The dirty
        // check relies on the inherited IsDirty.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All. For any other option, including Dirty on a
        // dirty object, the element is written with no attributes, only its children.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

        // XmlConvert.ToString gives culture-independent text, so the value reads back through the
        // matching XmlConvert parse in LoadFromXml whatever the thread's culture is.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            // dn is written before rn. LoadFromXml derives an empty rn from dn only if dn was
            // already read, so keeping this order lets a written element reload with its rn
            // intact.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));

        // String attributes are written exactly as stored, with no check against the meta's
        // pattern.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsThr", egrPktsThr);

            // A negative Int64 is written with a leading minus sign, which ToInt64 parses back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsThr", ingrPktsThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);

        if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);

            // When rn is empty and dn is set, the written rn is computed from dn without being
            // stored. The regex is anchored by ^, so at most one replacement happens. Inside it,
            // "[" pushes a capture onto group d and "]" pops one, (?(d)(?!)) fails while any "["
            // is still open, and a "/" must follow. Because it is greedy, it removes the longest
            // prefix that ends at a slash outside brackets. Example: "a/b/rule-[x/y]" loses "a/b/"
            // and gives "rule-[x/y]". A dn with no such slash does not match and is written whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // status comes from the inherited member and is the only attribute whose meta is
            // ReadWrite. It is still written only under All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);


        // Children are written inside this element, after all of its attributes, and receive the
        // same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element. It consumes the attributes first and
    /// then, unless the element is empty, reads child elements until it reaches an end tag. That
    /// end tag is this element's own as long as each child's LoadFromXml stops on its own end tag,
    /// as this one does.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving to the attributes. Once the reader sits on an attribute,
        // IsEmptyElement reports false, so a later check would treat an empty element as having
        // content and read past it.
        bool mEmpty = r.IsEmptyElement;
        // The handle is stored first and then passed to every child loaded below, so the whole
        // subtree shares it.
        SetHandle(Acihandle);
        //attribute loading
        while (r.MoveToNextAttribute())
        {
            // The try wraps one attribute at a time. A bad value loses only that attribute's typed
            // field, and the loop continues with the next attribute.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    // ToUInt16 throws on text that is not an integer from 0 to 65535, for instance
                    // "70000". The catch then records the text in xtraProperty, and cnt keeps its
                    // earlier value.
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    // dn is set here and the rn case below reads it, so rn derivation works only
                    // when dn appears earlier among the attributes.
                    case "dn":
                        dn = r.Value;
                        break;

                    case "egrPktsAvg":
                        egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsBase":
                        egrPktsBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsCum":
                        egrPktsCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsLast":
                        egrPktsLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsMax":
                        egrPktsMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsMin":
                        egrPktsMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "egrPktsPer":
                        egrPktsPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    // Accepts XML double syntax, including INF, -INF and NaN.
                    case "egrPktsRate":
                        egrPktsRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "egrPktsSpct":
                        egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "egrPktsThr":
                        egrPktsThr = r.Value;
                        break;

                    // ToInt64 accepts a leading minus sign, whereas the unsigned parses used for
                    // the other counters throw on negative text.
                    case "egrPktsTr":
                        egrPktsTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "egrPktsTrBase":
                        egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsAvg":
                        ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsBase":
                        ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsCum":
                        ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsLast":
                        ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsMax":
                        ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsMin":
                        ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsPer":
                        ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "ingrPktsRate":
                        ingrPktsRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "ingrPktsSpct":
                        ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "ingrPktsThr":
                        ingrPktsThr = r.Value;
                        break;

                    case "ingrPktsTr":
                        ingrPktsTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "ingrPktsTrBase":
                        ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "modTs":
                        modTs = r.Value;
                        break;

                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;

                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;

                    // An empty rn attribute is replaced by the part of dn after the last slash
                    // outside square brackets, using the same regex as WriteXml. Example: dn
                    // "a/b/rule-[x/y]" with rn "" gives rn "rule-[x/y]". If dn has not been read
                    // yet or is empty, the empty value is stored as is. A missing rn attribute
                    // never reaches this case, so rn then keeps whatever it held before.
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    // Attributes with unrecognised names are kept rather than dropped, keyed by
                    // Utils.FirstCharUpper of the attribute name. If Add throws for any reason,
                    // the catch below stores the value through the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {

                // Any exception from a parse or from Add ends up here. The raw text is stored
                // through the indexer under the same key as the default case, so a failed parse
                // still leaves the text reachable in xtraProperty while the typed field keeps its
                // prior value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, and reading on would consume the parent's
        // following nodes.
        if (mEmpty)
            return;
        //child loading
        while (r.Read())
        {
            // Reaching an end tag means this element's content is over, because each child has
            // already consumed its own end tag in its LoadFromXml.
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // The element name selects the class through ClassFactory. The cast throws
            // InvalidCastException if the created object is not an AciBase.
            var child = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its loading
            // throws partway through.
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
        
    }

#endregion

#region Rn/Dn Methods


    /// <summary>
    /// Returns a fixed string that does not depend on any field, so every instance reports the same
    /// value here regardless of dn or rn.
    /// </summary>
    public override string MakeRn()
    {
        return "CDactrlRuleHit1d";
    }

    /// <summary>
    /// string.Format with no placeholders returns "None" unchanged, so the result is a constant
    /// that ignores dn.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
#endregion

#region Helper Methods

    private static Dictionary<string, int> propertyIndex;
#endregion

}

}
