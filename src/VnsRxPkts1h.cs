/*
 * Holds one read-only statistics record made up of three counter families, rxdrops, rxerrors and
 * rxpackets, each with the same twelve numeric, rate and threshold fields, plus a count, a
 * collection offset and three timestamp strings. LoadFromXml is the only code that fills the
 * fields: it maps each XML attribute to a field, parses numbers with XmlConvert, and keeps unknown
 * or unparsable attributes as strings in xtraProperty. It then builds child objects through
 * ClassFactory. WriteXml sends the same attributes back out, plus children, under the element name
 * vnsRxPkts1h. The static AciPropertyMeta and AciMoMeta objects describe every property's
 * attribute name, CLR type, access and pattern.
 */
namespace Calranex.Aci {

using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

/// <summary>
/// A ManagedObject with no setters: its state changes only through LoadFromXml or through the child
/// list, so a freshly built instance holds zeros and nulls until XML is loaded into it.
/// </summary>
public class VnsRxPkts1h: ManagedObject {
            /// <summary>
            /// Written by WriteXml when the option is All and read back by LoadFromXml, but not
            /// listed among the property metas that Meta carries.
            /// </summary>
            private string childAction;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 load into the field; for example
            /// cnt="70000" overflows, the catch stores "70000" under the Cnt key of xtraProperty,
            /// and cnt keeps its earlier value.
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt32; text outside 0 to 4294967295 is kept in
            /// xtraProperty instead of this field.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// Kept as raw text; ModTsMeta describes its timestamp pattern and the named values
            /// defaultValue and never, but LoadFromXml does not check the text against either.
            /// </summary>
            private string modTs;
            /// <summary>
            /// Both interval bounds are stored as unparsed strings, so comparing or ordering them
            /// is left to the caller.
            /// </summary>
            private string repIntvEnd;
            private string repIntvStart;
            /// <summary>
            /// First of twelve rxdrops fields; the rxerrors fields and the rxpackets fields below
            /// repeat the same suffixes and types in the same order: long for Avg, Base, Cum, Last,
            /// Max, Min, Per, Tr and TrBase, double for Rate, ushort for Spct and string for Thr.
            /// </summary>
            private long rxdropsAvg;
            private long rxdropsBase;
            private long rxdropsCum;
            private long rxdropsLast;
            private long rxdropsMax;
            private long rxdropsMin;
            private long rxdropsPer;
            private double rxdropsRate;
            /// <summary>
            /// A ushort like cnt, so a value above 65535 in the XML does not load into this field
            /// and is kept in xtraProperty under RxdropsSpct.
            /// </summary>
            private ushort rxdropsSpct;
            /// <summary>
            /// Holds a comma-separated list of threshold names as plain text; the list form is
            /// described by RxdropsThrMeta, and no split or check happens on load.
            /// </summary>
            private string rxdropsThr;
            private long rxdropsTr;
            private long rxdropsTrBase;
            private long rxerrorsAvg;
            private long rxerrorsBase;
            private long rxerrorsCum;
            private long rxerrorsLast;
            private long rxerrorsMax;
            private long rxerrorsMin;
            private long rxerrorsPer;
            private double rxerrorsRate;
            private ushort rxerrorsSpct;
            private string rxerrorsThr;
            private long rxerrorsTr;
            private long rxerrorsTrBase;
            private long rxpacketsAvg;
            private long rxpacketsBase;
            private long rxpacketsCum;
            private long rxpacketsLast;
            private long rxpacketsMax;
            private long rxpacketsMin;
            private long rxpacketsPer;
            private double rxpacketsRate;
            private ushort rxpacketsSpct;
            private string rxpacketsThr;
            private long rxpacketsTr;
            private long rxpacketsTrBase;
                    /// <summary>
                    /// Holds the same single privilege, admin, that Meta receives as its privilege
                    /// list.
                    /// </summary>
                    public static string[] AccessPrivilege = {"admin"};
/// <summary>
/// Each property meta pairs a PascalCase property name with the camelCase attribute name used in
/// WriteXml and LoadFromXml, the field's CLR type, the version constant and an access type. The
/// later arguments are null for most metas here, while DnMeta and RnMeta pass 0 and 256. Every meta
/// in this class carries the same range string.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// Dn is not a field of this class; WriteXml and LoadFromXml use the inherited dn, and this meta
/// only describes it.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// The pattern reads a four-digit year, a month 01 to 12, a two-digit day, 'T', an hour 00 to 23,
/// minutes and seconds. It then allows an optional dot with three digits and an optional offset
/// that begins with '+'. The two named values let the text be a literal word instead of a
/// timestamp.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never"}, new string[]{@"0-4294967295"});
/// <summary>
/// RepIntvEnd and RepIntvStart share ModTsMeta's timestamp pattern but pass an empty list of named
/// values.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// Rn, like Dn, is inherited state; when the XML leaves it empty, both read and write derive it
/// from dn.
/// </summary>
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// The alternation lists 58 names: defaultValue, unspecified, and the 56 pairs built from eight
/// prefixes (cumulative, periodic, max, avg, rate, min, trend, lastReading) with seven suffixes
/// (Warn, Crit, Low, Major, High, Minor, Recovering). Up to 57 comma-ended names and one optional
/// final name give a list of at most 58 entries. For example, "maxCrit,avgWarn" matches as one
/// comma group plus a final name. Because every part is optional, the pattern can also match an
/// empty string.
/// </summary>
public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// The only meta marked ReadWrite; its pattern allows up to three of created, modified and deleted
/// joined by commas, such as "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
/// <summary>
/// Declares the class as OutputOnly, with admin as its privilege and an empty first string list. It
/// lists 44 property metas in alphabetical order of attribute name: seven general ones, twelve for
/// each of the three counter families, and status. The element name vnsRxPkts1h here is the same
/// one WriteXml writes.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts1h", "vnsRxPkts1h", "CDvnsRxPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta});
            /// <summary>
            /// Sets every bit in FLD_MASK0 at once rather than per field, because this class has no
            /// setters that could mark single properties.
            /// </summary>
            public override void MarkDirty() {
                // Assigns rather than ORs the mask, so any other bits in dirtyMask0 are cleared
                // and bits 0 to 3 are set.
                dirtyMask0 = FLD_MASK0;
            }
            /// <summary>
            /// Protected internal, unlike the other getters, so only subclasses and code in the
            /// same assembly can read the loaded childAction text.
            /// </summary>
            protected internal string ChildAction {
                get {
                    return childAction;
                }
            }
            /// <summary>
            /// This and every getter below only return the field; each value is the last one
            /// LoadFromXml parsed, or the type default (0, 0.0 or null) if no such attribute has
            /// loaded.
            /// </summary>
            public ushort Cnt {
                get {
                    return cnt;
                }
            }
            public uint LastCollOffset {
                get {
                    return lastCollOffset;
                }
            }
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
            public long RxdropsAvg {
                get {
                    return rxdropsAvg;
                }
            }
            public long RxdropsBase {
                get {
                    return rxdropsBase;
                }
            }
            public long RxdropsCum {
                get {
                    return rxdropsCum;
                }
            }
            public long RxdropsLast {
                get {
                    return rxdropsLast;
                }
            }
            public long RxdropsMax {
                get {
                    return rxdropsMax;
                }
            }
            public long RxdropsMin {
                get {
                    return rxdropsMin;
                }
            }
            public long RxdropsPer {
                get {
                    return rxdropsPer;
                }
            }
            public double RxdropsRate {
                get {
                    return rxdropsRate;
                }
            }
            public ushort RxdropsSpct {
                get {
                    return rxdropsSpct;
                }
            }
            public string RxdropsThr {
                get {
                    return rxdropsThr;
                }
            }
            public long RxdropsTr {
                get {
                    return rxdropsTr;
                }
            }
            public long RxdropsTrBase {
                get {
                    return rxdropsTrBase;
                }
            }
            public long RxerrorsAvg {
                get {
                    return rxerrorsAvg;
                }
            }
            public long RxerrorsBase {
                get {
                    return rxerrorsBase;
                }
            }
            public long RxerrorsCum {
                get {
                    return rxerrorsCum;
                }
            }
            public long RxerrorsLast {
                get {
                    return rxerrorsLast;
                }
            }
            public long RxerrorsMax {
                get {
                    return rxerrorsMax;
                }
            }
            public long RxerrorsMin {
                get {
                    return rxerrorsMin;
                }
            }
            public long RxerrorsPer {
                get {
                    return rxerrorsPer;
                }
            }
            public double RxerrorsRate {
                get {
                    return rxerrorsRate;
                }
            }
            public ushort RxerrorsSpct {
                get {
                    return rxerrorsSpct;
                }
            }
            public string RxerrorsThr {
                get {
                    return rxerrorsThr;
                }
            }
            public long RxerrorsTr {
                get {
                    return rxerrorsTr;
                }
            }
            public long RxerrorsTrBase {
                get {
                    return rxerrorsTrBase;
                }
            }
            public long RxpacketsAvg {
                get {
                    return rxpacketsAvg;
                }
            }
            public long RxpacketsBase {
                get {
                    return rxpacketsBase;
                }
            }
            public long RxpacketsCum {
                get {
                    return rxpacketsCum;
                }
            }
            public long RxpacketsLast {
                get {
                    return rxpacketsLast;
                }
            }
            public long RxpacketsMax {
                get {
                    return rxpacketsMax;
                }
            }
            public long RxpacketsMin {
                get {
                    return rxpacketsMin;
                }
            }
            public long RxpacketsPer {
                get {
                    return rxpacketsPer;
                }
            }
            public double RxpacketsRate {
                get {
                    return rxpacketsRate;
                }
            }
            public ushort RxpacketsSpct {
                get {
                    return rxpacketsSpct;
                }
            }
            public string RxpacketsThr {
                get {
                    return rxpacketsThr;
                }
            }
            public long RxpacketsTr {
                get {
                    return rxpacketsTr;
                }
            }
            public long RxpacketsTrBase {
                get {
                    return rxpacketsTrBase;
                }
            }
                            /// <summary>
                            /// 0xf is binary 1111, the four low bits that MarkDirty copies into
                            /// dirtyMask0.
                            /// </summary>
                            const uint FLD_MASK0 = 0xfu;
                            private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Builds a record with no parent; it stays unattached until something such as AddChild on
    /// another object or the tree built by LoadFromXml holds it.
    /// </summary>
    public VnsRxPkts1h()
                        : base() {
                    }
        /// <summary>
        /// Links both ways, first recording pMo as this object's parent and then registering this
        /// object with pMo. With a null pMo, SetParentManagedObject runs first and the
        /// AddManagedObject call then throws NullReferenceException.
        /// </summary>
        public VnsRxPkts1h(ManagedObject pMo)
            : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends to the inherited child list with a cast, so an object that is not an AciBase
        /// throws InvalidCastException. Unlike the parent constructor, this sets no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                
                child.Add((AciBase) mo);
        }
            /// <summary>
            /// Uses the element name vnsRxPkts1h from Meta, so the output element matches what
            /// ClassFactory is asked for when such XML is read back.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                WriteXml(w, "vnsRxPkts1h", option);
            }

            /// <summary>
            /// Has three outcomes. Dirty on a clean object writes nothing. All writes the start
            /// tag, all 44 attributes and the children. Any other option, including Dirty on a
            /// dirty object, writes only the element and its children, because each attribute sits
            /// behind its own All check.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                // The early return comes before WriteStartElement, so a clean object adds no empty
                // element to the output.
                if (option == WriteXmlOption.Dirty && !IsDirty()) {
                    return;
                }
                
                w.WriteStartElement(localName);

                // Each attribute keeps its own All check instead of one shared block; attributes
                // are written in alphabetical order of name, the same order Meta lists them in.
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) {
                    // XmlConvert.ToString formats numbers without culture settings, so the text
                    // matches what XmlConvert.ToUInt16 and the other XmlConvert parsers in
                    // LoadFromXml accept.
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty and dn is not, the regex strips dn up to and including its
                    // last '/' outside square brackets. The balancing group d counts '[' and ']',
                    // and (?(d)(?!)) rejects a cut while a bracket is open. For example,
                    // "a/b/c-[d/e]" greedily backtracks past the bracketed '/' to the one before
                    // c, giving "c-[d/e]". A dn with no '/' outside brackets does not match and is
                    // written unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(rxdropsAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsBase", XmlConvert.ToString(rxdropsBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(rxdropsCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsLast", XmlConvert.ToString(rxdropsLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(rxdropsMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(rxdropsMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(rxdropsPer));
                }
                if (option == WriteXmlOption.All) {
                    // The three Rate values are the only doubles written; XmlConvert gives "INF",
                    // "-INF" and "NaN" for special values, and LoadFromXml parses those back.
                    w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(rxdropsRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(rxdropsSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsThr", rxdropsThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(rxdropsTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxdropsTrBase", XmlConvert.ToString(rxdropsTrBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(rxerrorsAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsBase", XmlConvert.ToString(rxerrorsBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(rxerrorsCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsLast", XmlConvert.ToString(rxerrorsLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(rxerrorsMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(rxerrorsMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(rxerrorsPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(rxerrorsRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(rxerrorsSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(rxerrorsTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxerrorsTrBase", XmlConvert.ToString(rxerrorsTrBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(rxpacketsAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsBase", XmlConvert.ToString(rxpacketsBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(rxpacketsCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsLast", XmlConvert.ToString(rxpacketsLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(rxpacketsMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(rxpacketsMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(rxpacketsPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(rxpacketsRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(rxpacketsSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(rxpacketsTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("rxpacketsTrBase", XmlConvert.ToString(rxpacketsTrBase));
                }
                if (option == WriteXmlOption.All) {
                    // status is written as raw text, with no check against StatusMeta's pattern.
                    w.WriteAttributeString("status", status);
                }
                
                // Children are written before WriteEndElement so they nest inside this element;
                // the same option is passed down, so Dirty filtering applies to each child on its
                // own.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        /// <summary>
        /// Reads attributes first, then any child elements up to this element's end tag, leaving
        /// the reader on that end tag or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement reports false, and the empty-element return below would then be
            // skipped.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                                    case "childAction":
                                        this.childAction = (r.Value);
                                        break;
                                    case "cnt":
                                        // XmlConvert.ToUInt16 throws for text outside 0 to 65535
                                        // and for text that is not an integer; either way control
                                        // goes to the catch below.
                                        this.cnt = XmlConvert.ToUInt16(r.Value);
                                        break;
                                    case "dn":
                                        this.dn = (r.Value);
                                        break;
                                    case "lastCollOffset":
                                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                        break;
                                    case "modTs":
                                        this.modTs = (r.Value);
                                        break;
                                    case "repIntvEnd":
                                        this.repIntvEnd = (r.Value);
                                        break;
                                    case "repIntvStart":
                                        this.repIntvStart = (r.Value);
                                        break;
                                    case "rn":
                                        // Uses the dn already loaded, so deriving rn depends on dn
                                        // coming before rn in the attribute order. If an empty rn
                                        // comes first, dn may still be unset, and rn stays the
                                        // empty string.
                                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                        break;
                                    case "rxdropsAvg":
                                        // XmlConvert.ToInt64 rejects fractions and exponents, so
                                        // rxdropsAvg="1.5" goes to xtraProperty under RxdropsAvg
                                        // instead of being rounded.
                                        this.rxdropsAvg = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsBase":
                                        this.rxdropsBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsCum":
                                        this.rxdropsCum = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsLast":
                                        this.rxdropsLast = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsMax":
                                        this.rxdropsMax = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsMin":
                                        this.rxdropsMin = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsPer":
                                        this.rxdropsPer = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsRate":
                                        this.rxdropsRate = XmlConvert.ToDouble(r.Value);
                                        break;
                                    case "rxdropsSpct":
                                        this.rxdropsSpct = XmlConvert.ToUInt16(r.Value);
                                        break;
                                    case "rxdropsThr":
                                        // Stored as given; the comma list described by
                                        // RxdropsThrMeta is not checked here.
                                        this.rxdropsThr = (r.Value);
                                        break;
                                    case "rxdropsTr":
                                        this.rxdropsTr = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxdropsTrBase":
                                        this.rxdropsTrBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsAvg":
                                        this.rxerrorsAvg = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsBase":
                                        this.rxerrorsBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsCum":
                                        this.rxerrorsCum = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsLast":
                                        this.rxerrorsLast = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsMax":
                                        this.rxerrorsMax = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsMin":
                                        this.rxerrorsMin = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsPer":
                                        this.rxerrorsPer = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsRate":
                                        this.rxerrorsRate = XmlConvert.ToDouble(r.Value);
                                        break;
                                    case "rxerrorsSpct":
                                        this.rxerrorsSpct = XmlConvert.ToUInt16(r.Value);
                                        break;
                                    case "rxerrorsThr":
                                        this.rxerrorsThr = (r.Value);
                                        break;
                                    case "rxerrorsTr":
                                        this.rxerrorsTr = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxerrorsTrBase":
                                        this.rxerrorsTrBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsAvg":
                                        this.rxpacketsAvg = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsBase":
                                        this.rxpacketsBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsCum":
                                        this.rxpacketsCum = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsLast":
                                        this.rxpacketsLast = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsMax":
                                        this.rxpacketsMax = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsMin":
                                        this.rxpacketsMin = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsPer":
                                        this.rxpacketsPer = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsRate":
                                        this.rxpacketsRate = XmlConvert.ToDouble(r.Value);
                                        break;
                                    case "rxpacketsSpct":
                                        this.rxpacketsSpct = XmlConvert.ToUInt16(r.Value);
                                        break;
                                    case "rxpacketsThr":
                                        this.rxpacketsThr = (r.Value);
                                        break;
                                    case "rxpacketsTr":
                                        this.rxpacketsTr = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "rxpacketsTrBase":
                                        this.rxpacketsTrBase = XmlConvert.ToInt64(r.Value);
                                        break;
                                    case "status":
                                        // Stored without checking; StatusMeta's pattern is not
                                        // applied on load.
                                        this.status = (r.Value);
                                        break;
                                                    default:
                                        // Unknown attributes are kept under Utils.FirstCharUpper
                                        // of the attribute name, so they are not lost and WriteXml
                                        // does not write them back.
                                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                        break;
                            }
                        } catch {
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
            }
            // A self-closing element has no children or end tag to read, so reading further would
            // move into the sibling or parent content.
            if (isEmptyElement) {
                return;
            }

            // Only elements create children; text, comments and whitespace are skipped. Each
            // child's own LoadFromXml reads through its end tag, so the next EndElement seen here
            // is this element's own.
            while (r.Read()) {
                                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class; the cast to AciBase throws
                // InvalidCastException if the factory returns something else.
                var mo = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so if loading throws, a partly
                // filled child stays in the list.
                this.child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
                            }
        }

        /// <summary>
        /// Ignores this object's state and returns the fixed text None; String.Format with no
        /// arguments and no braces returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
