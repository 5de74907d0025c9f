/*
 * Holds a fixed set of read-only counter values in three parallel groups (rxpackets, rxdrops,
 * rxerrors), plus a few timestamps, as one node in a tree of ManagedObject objects that is filled
 * from XML and written back to XML. LoadFromXml walks the attributes of the current element,
 * parses each known one into its private field with XmlConvert, and puts unknown or unparsable
 * attributes into xtraProperty. It then creates one child per nested element through ClassFactory
 * and loads each child recursively with the same handle. WriteXml writes every attribute only for
 * WriteXmlOption.All, then passes the same option to childWriteXml. The static AciPropertyMeta and
 * AciMoMeta objects describe each attribute's name, CLR type, access and text pattern for code
 * outside this class.
 */
using Calranex.Aci;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Linq;


namespace Calranex.Aci
{
  /// <summary>
  /// Every value field below is private and is assigned only inside LoadFromXml, and the public
  /// properties have getters only. A caller therefore changes these values only by loading new XML
  /// into the object, never by setting properties.
  /// </summary>
  public class VnsRxPkts1qtr : ManagedObject
  {
    /// <summary>
    /// Taken verbatim from the childAction attribute and written back verbatim. It has no entry in
    /// the Meta property list, unlike every other attribute this class reads or writes.
    /// </summary>
    private string childAction;
    /// <summary>
    /// LoadFromXml parses this with XmlConvert.ToUInt16, so an attribute holding a negative number,
    /// a fraction or anything above 65535 throws. The catch block then leaves the earlier value
    /// here and keeps the raw text in xtraProperty instead.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so any whole number from 0 to 4294967295 fits. Text outside
    /// that range is routed to xtraProperty and leaves this field unchanged.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Stored as the raw attribute text. Nothing in this class checks it against the pattern in
    /// ModTsMeta, so malformed text is kept as it is.
    /// </summary>
    private string modTs;
    /// <summary>
    /// The two interval bounds are raw strings like modTs. No ordering between start and end is
    /// checked anywhere in this class.
    /// </summary>
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// The rxdrops, rxerrors and rxpackets groups hold the same twelve fields in the same order:
    /// nine long values, one double rate, one ushort and one threshold string. A field added to one
    /// group needs a matching meta, WriteXml line and LoadFromXml case, or it will not survive a
    /// load and write.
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
    /// Like cnt, this ushort accepts only 0 to 65535 when parsed. Larger text goes to xtraProperty
    /// instead of here.
    /// </summary>
    private ushort rxdropsSpct;
    /// <summary>
    /// The threshold list is kept as raw text. The comma-separated pattern in RxdropsThrMeta is not
    /// applied when it is loaded.
    /// </summary>
    private string rxdropsThr;
    private long rxdropsTr;
    private long rxdropsTrBase;
    /// <summary>
    /// The error counters mirror the drop counters field for field, and each is parsed the same way
    /// in LoadFromXml.
    /// </summary>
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
    /// <summary>
    /// The packet counters are the third group with the identical layout. Their parse and write
    /// steps also match the other two groups.
    /// </summary>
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
    /// MarkDirty stores this whole value into dirtyMask0, which sets its low four bits at once.
    /// WriteXml learns whether the object is dirty through IsDirty in the base class.
    /// </summary>
    private const uint FLD_MASK0 = 0xF;
    /// <summary>
    /// Holds the same single privilege name that is passed to the AciMoMeta constructor in Meta. If
    /// one is changed, the other should be changed with it.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin"};

    /// <summary>
    /// This dictionary is static and so shared by every instance. It starts as null.
    /// </summary>
    static Dictionary<string, int> propertyIndex = null;
    /// <summary>
    /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type. Here
    /// typeof(ushort) matches the cnt field and the XmlConvert.ToUInt16 call in LoadFromXml, so all
    /// three must change together.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two positions after the access type.
    /// Every other meta passes null in both.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern asks for a four-digit year, a month from 01 to 12, a two-digit day up to 31, an
    /// hour from 00 to 23, and minutes and seconds from 00 to 59. It also allows an optional dot
    /// with three digits and an optional offset made of a plus sign and two two-digit fields. This
    /// meta alone also lists defaultValue and never as named values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but the named-value list is empty. So only a timestamp
    /// is described for the interval end, and the interval start below is described the same way.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Marked ReadOnly like nearly every meta here. The rn value may still be derived from dn
    /// during loading and writing when the attribute is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Every counter meta in the three groups declares typeof(long). This matches the 64-bit fields
    /// and the XmlConvert.ToInt64 calls that fill them.
    /// </summary>
    public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Declares ushort, matching the XmlConvert.ToUInt16 parse of rxdropsSpct. A value above 65535
    /// never reaches the field.
    /// </summary>
    public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Describes up to 57 names from the fixed set, each followed by a comma, and then at most one
    /// more name, so at most 58 names in total. Because both parts may repeat zero times, an empty
    /// string also fits. The same pattern is repeated for the error and packet thresholds.
    /// </summary>
    public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// StatusMeta is the only meta with AccessType.ReadWrite. Its pattern allows up to three of
    /// created, modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Gathers the class name, the XML element name, access type OutputOnly, the privilege list and
    /// every property meta in alphabetical order of attribute name. WriteXml emits the attributes
    /// in that same order, with childAction, which has no meta here, written first.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts1qtr", "vnsRxPkts1qtr", "CDvnsRxPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RxdropsAvgMeta,RxdropsBaseMeta,RxdropsCumMeta,RxdropsLastMeta,RxdropsMaxMeta,RxdropsMinMeta,RxdropsPerMeta,RxdropsRateMeta,RxdropsSpctMeta,RxdropsThrMeta,RxdropsTrMeta,RxdropsTrBaseMeta,RxerrorsAvgMeta,RxerrorsBaseMeta,RxerrorsCumMeta,RxerrorsLastMeta,RxerrorsMaxMeta,RxerrorsMinMeta,RxerrorsPerMeta,RxerrorsRateMeta,RxerrorsSpctMeta,RxerrorsThrMeta,RxerrorsTrMeta,RxerrorsTrBaseMeta,RxpacketsAvgMeta,RxpacketsBaseMeta,RxpacketsCumMeta,RxpacketsLastMeta,RxpacketsMaxMeta,RxpacketsMinMeta,RxpacketsPerMeta,RxpacketsRateMeta,RxpacketsSpctMeta,RxpacketsThrMeta,RxpacketsTrMeta,RxpacketsTrBaseMeta,StatusMeta });

    /// <summary>
    /// Leaves every string null and every number zero, and attaches the object to no parent. Values
    /// arrive only through a later LoadFromXml call.
    /// </summary>
    public VnsRxPkts1qtr() {}
    /// <summary>
    /// Links in both directions: the new object records pMo as its parent, then pMo adds the new
    /// object to its own children. A null pMo throws NullReferenceException at the AddManagedObject
    /// call if SetParentManagedObject has not already failed.
    /// </summary>
    public VnsRxPkts1qtr(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Marks all four low bits at once rather than a single field, since dirtyMask0 is simply
    /// overwritten with FLD_MASK0. Any bits above those four are cleared by the same assignment.
    /// </summary>
    public override void MarkDirty()
    {
      dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// Visible only inside this assembly and to derived classes. It returns whatever LoadFromXml
    /// last copied from the childAction attribute, or null before any load.
    /// </summary>
    protected internal string ChildAction
    {
      get { return childAction; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public ushort Cnt
    {
      // Returns 0 on a fresh object and keeps the previous value when a later load fails to parse
      // the attribute. A failed parse is visible only in xtraProperty.
      get { return cnt; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public uint LastCollOffset
    {
      // The field is uint, so the full 0 to 4294967295 range shown in the summary can actually be
      // held.
      get { return lastCollOffset; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?|defaultValue|never</summary>
    public string ModTs
    {
      // Returns the raw text, which may be any string the XML carried, or null if modTs was never
      // loaded.
      get { return modTs; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</summary>
    public string RepIntvEnd
    {
      get { return repIntvEnd; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</summary>
    public string RepIntvStart
    {
      get { return repIntvStart; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsAvg
    {
      // Each drop getter returns the long parsed last by LoadFromXml, or 0 if its attribute never
      // appeared. There is no caching or conversion on read.
      get { return rxdropsAvg; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsBase
    {
      get { return rxdropsBase; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsCum
    {
      get { return rxdropsCum; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsLast
    {
      get { return rxdropsLast; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsMax
    {
      get { return rxdropsMax; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsMin
    {
      get { return rxdropsMin; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsPer
    {
      get { return rxdropsPer; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public double RxdropsRate
    {
      get { return rxdropsRate; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public ushort RxdropsSpct
    {
      // Although the summary lists values up to 4294967295, the ushort field can only return 0 to
      // 65535. Larger inputs are rejected during parsing.
      get { return rxdropsSpct; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}</summary>
    public string RxdropsThr
    {
      // Returns the unchecked attribute text. The pattern in the summary is not enforced by this
      // getter or by LoadFromXml.
      get { return rxdropsThr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsTr
    {
      get { return rxdropsTr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxdropsTrBase
    {
      get { return rxdropsTrBase; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsAvg
    {
      // The error getters behave like the drop getters and return 0 until a load supplies a value.
      get { return rxerrorsAvg; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsBase
    {
      get { return rxerrorsBase; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsCum
    {
      get { return rxerrorsCum; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsLast
    {
      get { return rxerrorsLast; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsMax
    {
      get { return rxerrorsMax; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsMin
    {
      get { return rxerrorsMin; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsPer
    {
      get { return rxerrorsPer; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public double RxerrorsRate
    {
      get { return rxerrorsRate; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public ushort RxerrorsSpct
    {
      // Limited to 0 to 65535 by its ushort type, as with the other Spct properties.
      get { return rxerrorsSpct; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}</summary>
    public string RxerrorsThr
    {
      get { return rxerrorsThr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsTr
    {
      get { return rxerrorsTr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxerrorsTrBase
    {
      get { return rxerrorsTrBase; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsAvg
    {
      // The packet getters complete the third identical group. A parse failure leaves each of them
      // at its earlier value.
      get { return rxpacketsAvg; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsBase
    {
      get { return rxpacketsBase; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsCum
    {
      get { return rxpacketsCum; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsLast
    {
      get { return rxpacketsLast; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsMax
    {
      get { return rxpacketsMax; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsMin
    {
      get { return rxpacketsMin; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsPer
    {
      get { return rxpacketsPer; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public double RxpacketsRate
    {
      get { return rxpacketsRate; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public ushort RxpacketsSpct
    {
      // Returns a ushort, so its range is 0 to 65535 whatever the summary says.
      get { return rxpacketsSpct; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295 <br />
    ///((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}</summary>
    public string RxpacketsThr
    {
      // Raw text as loaded, with the same fixed-name list pattern described by RxpacketsThrMeta.
      get { return rxpacketsThr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsTr
    {
      get { return rxpacketsTr; }
    }

    /// <summary>
    ///  <br />
    ///Values : 0 - 4294967295</summary>
    public long RxpacketsTrBase
    {
      get { return rxpacketsTrBase; }
    }

    /// <summary>
    /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
    /// InvalidCastException. Unlike the parent constructor, it only appends to child and does not
    /// record this object as the child's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      this.child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses vnsRxPkts1qtr as the element name, the same XML name given to Meta. Callers that need a
    /// different element name use the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "vnsRxPkts1qtr", option);
    }

    /// <summary>
    /// Writes one element with attributes in a fixed order and then its children. The localName
    /// parameter allows the same content to be emitted under another element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // Only the Dirty option can skip the object. When IsDirty reports false nothing is written,
      // not even the children.
      if (option == WriteXmlOption.Dirty && !IsDirty())
        return;
      // The start element is written before any attribute, because XmlWriter attaches attributes
      // to the most recently opened element.
      w.WriteStartElement(localName);
      // Every attribute is guarded by option == WriteXmlOption.All. Under Dirty with a dirty
      // object, or under any other option, the output is therefore a bare element holding only its
      // children.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvEnd", repIntvEnd);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("repIntvStart", repIntvStart);
      // Rebuilds an empty rn from dn in the same way as LoadFromXml. Slashes inside square
      // brackets are ignored, so a dn of p/q[r/s] yields q[r/s] rather than s.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(rxdropsAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsBase", XmlConvert.ToString(rxdropsBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(rxdropsCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsLast", XmlConvert.ToString(rxdropsLast));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(rxdropsMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(rxdropsMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(rxdropsPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(rxdropsRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(rxdropsSpct));
      // String attributes are written unchanged. Only the numeric fields go through XmlConvert.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsThr", rxdropsThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(rxdropsTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxdropsTrBase", XmlConvert.ToString(rxdropsTrBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(rxerrorsAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsBase", XmlConvert.ToString(rxerrorsBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(rxerrorsCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsLast", XmlConvert.ToString(rxerrorsLast));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(rxerrorsMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(rxerrorsMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(rxerrorsPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(rxerrorsRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(rxerrorsSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsThr", rxerrorsThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(rxerrorsTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxerrorsTrBase", XmlConvert.ToString(rxerrorsTrBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(rxpacketsAvg));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsBase", XmlConvert.ToString(rxpacketsBase));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(rxpacketsCum));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsLast", XmlConvert.ToString(rxpacketsLast));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(rxpacketsMax));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(rxpacketsMin));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(rxpacketsPer));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(rxpacketsRate));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(rxpacketsSpct));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsThr", rxpacketsThr);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(rxpacketsTr));
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("rxpacketsTrBase", XmlConvert.ToString(rxpacketsTrBase));
      // status is the last attribute, matching its position at the end of Meta's property list.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("status", status);
      // Passes the same option down, so each child applies its own dirty or full rule. Under
      // Dirty, a clean child is skipped while this element is still written.
      childWriteXml(w, option);
      // Closed only after the children are written, so they appear nested inside this element.
      w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be on the start tag of this element. It fills fields from attributes,
    /// then loads nested elements as children until the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving to the attributes. Once the reader sits on an attribute node,
      // IsEmptyElement reports false.
      bool wl_IsEmptyElement = r.IsEmptyElement;
      // The handle is stored first and then passed unchanged to every child's LoadFromXml below.
      SetHandle(Acihandle);
      // Visits each attribute once in document order. Later attributes can therefore depend on
      // earlier ones, as rn does on dn.
      while (r.MoveToNextAttribute())
      {
        // The try wraps a single attribute, so one bad value is diverted to xtraProperty without
        // stopping the remaining attributes.
        try
        {
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "cnt":
              // An empty cnt attribute throws FormatException in XmlConvert.ToUInt16. The catch
              // below then keeps the text and leaves cnt unchanged.
              this.cnt = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              // Must be set before the rn case runs for the fallback there to work. It is written
              // to the base-class dn field.
              this.dn = r.Value;
              break;
            case "lastCollOffset":
              // Accepts 0 to 4294967295. A value of 4294967296 throws OverflowException and goes
              // to xtraProperty.
              this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;
            case "modTs":
              // Copied without validation against the timestamp pattern.
              this.modTs = r.Value;
              break;
            case "repIntvEnd":
              this.repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              this.repIntvStart = r.Value;
              break;
            case "rn":
              // An empty rn is rebuilt from the last segment of dn. The pattern strips
              // everything up to the final slash, so a dn of "a/b/c" gives "c". This only works
              // when dn was read first. If the rn attribute comes before dn, dn is still empty
              // here and rn stays empty.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "rxdropsAvg":
              // Each long counter uses XmlConvert.ToInt64, so text beyond the long range or with a
              // fraction throws. The field then keeps its previous value.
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
              // Accepts INF, -INF and NaN as well as ordinary numbers written with a dot as the
              // decimal separator.
              this.rxdropsRate = XmlConvert.ToDouble(r.Value);
              break;
            case "rxdropsSpct":
              // A value such as 70000 exceeds ushort and throws OverflowException. In that case
              // rxdropsSpct is unchanged and the text lands in xtraProperty.
              this.rxdropsSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "rxdropsThr":
              // Threshold strings are stored as given, including an empty string.
              this.rxdropsThr = r.Value;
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
              this.rxerrorsThr = r.Value;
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
              this.rxpacketsThr = r.Value;
              break;
            case "rxpacketsTr":
              this.rxpacketsTr = XmlConvert.ToInt64(r.Value);
              break;
            case "rxpacketsTrBase":
              this.rxpacketsTrBase = XmlConvert.ToInt64(r.Value);
              break;
            case "status":
              // Stored as raw text, with no check against the created, modified or deleted
              // pattern.
              this.status = r.Value;
              break;
            default:
              // Attribute names this class does not know are kept with their first character
              // upper-cased by Utils.FirstCharUpper. A second attribute mapping to the same key
              // makes Add throw, and the catch then overwrites the entry.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception)
        {
          // Handles both parse failures and duplicate keys: the indexer adds or replaces the
          // entry, so the last value for a key wins. The field tied to a failed attribute keeps
          // whatever it held before.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // An empty element has no end tag. Reading further would consume the parent's following
      // nodes as if they were this element's children.
      if (wl_IsEmptyElement)
      {
        return;
      }
      // Read moves the reader off the last attribute into the element's content. Each pass handles
      // one node until this element's end tag.
      while (r.Read())
      {
        // Each child's own load stops on that child's end tag. So the first EndElement seen here
        // is this element's own.
        if (r.NodeType == XmlNodeType.EndElement)
          break;
        // Skips text, whitespace, comments and any other non-element nodes between children.
        if (r.NodeType != XmlNodeType.Element)
          continue;
        // The child's type is chosen from the element name by ClassFactory.CreateObject.
        AciBase ch = ClassFactory.CreateObject(r.Name);
        // The child is added before it loads, so it stays in the list even if its loading throws
        // partway through.
        child.Add(ch);
        // The recursive call reads the child's attributes and descendants with the same handle. It
        // leaves the reader on the child's end tag, and the loop resumes after it.
        ch.LoadFromXml(r, Acihandle);
      }
    } // Load from XML
    /// <summary>
    /// Returns the text None for every instance. No field is read, and String.Format with a format
    /// string lacking placeholders returns that string unchanged.
    /// </summary>
    public string MakePDn() {
        return String.Format("None");
    }
  }
}
