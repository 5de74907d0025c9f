/*
 * Maps one XML element carrying fifty-four attributes onto typed private fields and back again,
 * alongside a static table of property descriptors for the same attributes. LoadFromXml is how an
 * instance gets its values: it converts each known attribute into its field, puts unknown or
 * unconvertible attributes into xtraProperty, then creates and loads one child object per nested
 * element through ClassFactory. WriteXml reverses this, writing every field as an attribute only
 * under WriteXmlOption.All and then handing nested content to childWriteXml. The private fields
 * declared here are assigned only inside LoadFromXml, and both directions derive rn from dn in the
 * same way when rn is empty.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
  /// <summary>
  /// Three separate literals name this type: the class name, the XML element name procProcCPU5min
  /// (used in Meta and again in the one-argument WriteXml), and the CD-prefixed string in Meta;
  /// renaming one without the others leaves them out of step.
  /// </summary>
  public class ProcProcCPU5min : ManagedObject {
    /// <summary>
    /// Holds the same two role strings that Meta receives as its second string array, but it is a
    /// separate array object, so changing one leaves the other untouched.
    /// </summary>
    public static string[] AccessPrivilege = new System.String[]{"admin","ops"};
    public static readonly AciPropertyMeta AvgExecAvgMeta = new AciPropertyMeta("AvgExecAvg", "avgExecAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecLastMeta = new AciPropertyMeta("AvgExecLast", "avgExecLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecMaxMeta = new AciPropertyMeta("AvgExecMax", "avgExecMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecMinMeta = new AciPropertyMeta("AvgExecMin", "avgExecMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// The Spct descriptors use UInt16, not Double, matching the ushort field and
    /// XmlConvert.ToUInt16, so an incoming value such as "70000" or "-1" fails conversion and is
    /// stored in xtraProperty instead.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecSpctMeta = new AciPropertyMeta("AvgExecSpct", "avgExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// Accepts a comma-separated list drawn from 58 fixed tokens: up to 57 "token," groups followed
    /// by at most one bare token, so a list can hold 58 entries, enough to name each token once.
    /// Every part is optional, so the empty string also fits the pattern. InvokedThr, MaxExecThr,
    /// TotalExecThr and UsageThr repeat this pattern word for word, so changing the token set means
    /// editing all five copies.
    /// </summary>
    public static readonly AciPropertyMeta AvgExecThrMeta = new AciPropertyMeta("AvgExecThr", "avgExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecTrMeta = new AciPropertyMeta("AvgExecTr", "avgExecTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecTrBaseMeta = new AciPropertyMeta("AvgExecTrBase", "avgExecTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta AvgExecTtlMeta = new AciPropertyMeta("AvgExecTtl", "avgExecTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// UInt16 here, so the ushort cnt field and XmlConvert.ToUInt16 in LoadFromXml must stay in
    /// step with it.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots after the access
    /// type; every other descriptor passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// The Invoked group uses integer types rather than Double: UInt64 for Avg, Last, Max, Min and
    /// TrBase, Int64 for Tr and Ttl, and UInt16 for Spct. A value like "-3" therefore loads into
    /// invokedTr or invokedTtl but throws OverflowException for the UInt64 fields.
    /// </summary>
    public static readonly AciPropertyMeta InvokedAvgMeta = new AciPropertyMeta("InvokedAvg", "invokedAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedLastMeta = new AciPropertyMeta("InvokedLast", "invokedLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedMaxMeta = new AciPropertyMeta("InvokedMax", "invokedMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedMinMeta = new AciPropertyMeta("InvokedMin", "invokedMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedSpctMeta = new AciPropertyMeta("InvokedSpct", "invokedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// Same 58-token list pattern as AvgExecThrMeta.
    /// </summary>
    public static readonly AciPropertyMeta InvokedThrMeta = new AciPropertyMeta("InvokedThr", "invokedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// Signed Int64, unlike InvokedTrBase beside it, so this field can carry a negative value while
    /// its base cannot.
    /// </summary>
    public static readonly AciPropertyMeta InvokedTrMeta = new AciPropertyMeta("InvokedTr", "invokedTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedTrBaseMeta = new AciPropertyMeta("InvokedTrBase", "invokedTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta InvokedTtlMeta = new AciPropertyMeta("InvokedTtl", "invokedTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// UInt32, the only property of that type, matched by XmlConvert.ToUInt32 on load.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecAvgMeta = new AciPropertyMeta("MaxExecAvg", "maxExecAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecLastMeta = new AciPropertyMeta("MaxExecLast", "maxExecLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecMaxMeta = new AciPropertyMeta("MaxExecMax", "maxExecMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecMinMeta = new AciPropertyMeta("MaxExecMin", "maxExecMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecSpctMeta = new AciPropertyMeta("MaxExecSpct", "maxExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecThrMeta = new AciPropertyMeta("MaxExecThr", "maxExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecTrMeta = new AciPropertyMeta("MaxExecTr", "maxExecTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecTrBaseMeta = new AciPropertyMeta("MaxExecTrBase", "maxExecTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta MaxExecTtlMeta = new AciPropertyMeta("MaxExecTtl", "maxExecTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// The pattern wants a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour 00 to
    /// 23, minute and second 00 to 59, an optional dot with exactly three digits, and an optional
    /// offset that can start only with a plus sign. This is the only descriptor with a non-empty
    /// named-values array, listing defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never"
        }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with no named values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295"
        });
    /// <summary>
    /// The only ReadWrite descriptor; all the others are ReadOnly. Its pattern allows up to three
    /// of created, modified and deleted separated by commas, such as "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecAvgMeta = new AciPropertyMeta("TotalExecAvg", "totalExecAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecLastMeta = new AciPropertyMeta("TotalExecLast", "totalExecLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecMaxMeta = new AciPropertyMeta("TotalExecMax", "totalExecMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecMinMeta = new AciPropertyMeta("TotalExecMin", "totalExecMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecSpctMeta = new AciPropertyMeta("TotalExecSpct", "totalExecSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecThrMeta = new AciPropertyMeta("TotalExecThr", "totalExecThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecTrMeta = new AciPropertyMeta("TotalExecTr", "totalExecTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecTrBaseMeta = new AciPropertyMeta("TotalExecTrBase", "totalExecTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta TotalExecTtlMeta = new AciPropertyMeta("TotalExecTtl", "totalExecTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295"
        });

    /// <summary>
    /// Lists all 53 descriptors, ordered by XML name. childAction has no descriptor and does not
    /// appear here, even though LoadFromXml reads it and WriteXml writes it. The role array passed
    /// here holds the same values as AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcCPU5min", "procProcCPU5min", "CDprocProcCPU5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { } , new string[] { "admin","ops" } , new AciPropertyMeta[] { AvgExecAvgMeta, AvgExecLastMeta, AvgExecMaxMeta, AvgExecMinMeta, AvgExecSpctMeta, AvgExecThrMeta, AvgExecTrMeta, AvgExecTrBaseMeta, AvgExecTtlMeta, CntMeta, DnMeta, InvokedAvgMeta, InvokedLastMeta, InvokedMaxMeta, InvokedMinMeta, InvokedSpctMeta, InvokedThrMeta, InvokedTrMeta, InvokedTrBaseMeta, InvokedTtlMeta, LastCollOffsetMeta, MaxExecAvgMeta, MaxExecLastMeta, MaxExecMaxMeta, MaxExecMinMeta, MaxExecSpctMeta, MaxExecThrMeta, MaxExecTrMeta, MaxExecTrBaseMeta, MaxExecTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalExecAvgMeta, TotalExecLastMeta, TotalExecMaxMeta, TotalExecMinMeta, TotalExecSpctMeta, TotalExecThrMeta, TotalExecTrMeta, TotalExecTrBaseMeta, TotalExecTtlMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta }
        );
    /// <summary>
    /// The low four bits set (binary 1111).
    /// </summary>
    private const uint FLD_MASK0 = 0x0fu; 
    /// <summary>
    /// Assigns the mask rather than OR-ing it in, so any bit above the low four that was set in
    /// dirtyMask0 before the call is cleared.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Each property in this class is get-only over a private field, so callers can read a value
    /// but only LoadFromXml can change it. AvgExecAvg through AvgExecTtl form one nine-member
    /// group; the Invoked, MaxExec, TotalExec and Usage groups repeat the same Avg, Last, Max, Min,
    /// Spct, Thr, Tr, TrBase, Ttl suffixes.
    /// </summary>
    public double AvgExecAvg { 
      get {
        return this.avgExecAvg;
      }
    }
    private double avgExecAvg;


    public double AvgExecLast { 
      get {
        return this.avgExecLast;
      }
    }
    private double avgExecLast;


    public double AvgExecMax { 
      get {
        return this.avgExecMax;
      }
    }
    private double avgExecMax;


    public double AvgExecMin { 
      get {
        return this.avgExecMin;
      }
    }
    private double avgExecMin;


    public ushort AvgExecSpct { 
      get {
        return this.avgExecSpct;
      }
    }
    private ushort avgExecSpct;


    /// <summary>
    /// Holds the raw attribute text; nothing in this class checks it against the pattern in
    /// AvgExecThrMeta.
    /// </summary>
    public string AvgExecThr { 
      get {
        return this.avgExecThr;
      }
    }
    private string avgExecThr;


    public double AvgExecTr { 
      get {
        return this.avgExecTr;
      }
    }
    private double avgExecTr;


    public double AvgExecTrBase { 
      get {
        return this.avgExecTrBase;
      }
    }
    private double avgExecTrBase;


    public double AvgExecTtl { 
      get {
        return this.avgExecTtl;
      }
    }
    private double avgExecTtl;

    /// <summary>
    /// protected internal rather than public, and the only property here with no descriptor in
    /// Meta.
    /// </summary>
    protected internal string ChildAction { 
      get {
        return this.childAction;
      }
    }
    private string childAction;


    /// <summary>
    /// Zero until LoadFromXml sees a cnt attribute, because ushort fields default to 0.
    /// </summary>
    public ushort Cnt { 
      get {
        return this.cnt;
      }
    }
    private ushort cnt;


    /// <summary>
    /// The Invoked group holds integers, so its getters return ulong or long rather than double.
    /// </summary>
    public ulong InvokedAvg { 
      get {
        return this.invokedAvg;
      }
    }
    private ulong invokedAvg;


    public ulong InvokedLast { 
      get {
        return this.invokedLast;
      }
    }
    private ulong invokedLast;


    public ulong InvokedMax { 
      get {
        return this.invokedMax;
      }
    }
    private ulong invokedMax;


    public ulong InvokedMin { 
      get {
        return this.invokedMin;
      }
    }
    private ulong invokedMin;


    public ushort InvokedSpct { 
      get {
        return this.invokedSpct;
      }
    }
    private ushort invokedSpct;


    public string InvokedThr { 
      get {
        return this.invokedThr;
      }
    }
    private string invokedThr;


    public long InvokedTr { 
      get {
        return this.invokedTr;
      }
    }
    private long invokedTr;


    public ulong InvokedTrBase { 
      get {
        return this.invokedTrBase;
      }
    }
    private ulong invokedTrBase;


    public long InvokedTtl { 
      get {
        return this.invokedTtl;
      }
    }
    private long invokedTtl;


    /// <summary>
    /// Loaded with XmlConvert.ToUInt32, so a value outside 0 to 4294967295 goes to xtraProperty
    /// instead.
    /// </summary>
    public uint LastCollOffset { 
      get {
        return this.lastCollOffset;
      }
    }
    private uint lastCollOffset;


    /// <summary>
    /// Same nine-member layout as the AvgExec group, with double values apart from the ushort Spct
    /// and string Thr.
    /// </summary>
    public double MaxExecAvg { 
      get {
        return this.maxExecAvg;
      }
    }
    private double maxExecAvg;


    public double MaxExecLast { 
      get {
        return this.maxExecLast;
      }
    }
    private double maxExecLast;


    public double MaxExecMax { 
      get {
        return this.maxExecMax;
      }
    }
    private double maxExecMax;


    public double MaxExecMin { 
      get {
        return this.maxExecMin;
      }
    }
    private double maxExecMin;


    public ushort MaxExecSpct { 
      get {
        return this.maxExecSpct;
      }
    }
    private ushort maxExecSpct;


    public string MaxExecThr { 
      get {
        return this.maxExecThr;
      }
    }
    private string maxExecThr;


    public double MaxExecTr { 
      get {
        return this.maxExecTr;
      }
    }
    private double maxExecTr;


    public double MaxExecTrBase { 
      get {
        return this.maxExecTrBase;
      }
    }
    private double maxExecTrBase;


    public double MaxExecTtl { 
      get {
        return this.maxExecTtl;
      }
    }
    private double maxExecTtl;


    /// <summary>
    /// Kept as text, not DateTime, so a word such as "never" from the named values in ModTsMeta can
    /// be held as well as a timestamp.
    /// </summary>
    public string ModTs { 
      get {
        return this.modTs;
      }
    }
    private string modTs;


    /// <summary>
    /// Raw timestamp text; WriteXml writes it back unchanged.
    /// </summary>
    public string RepIntvEnd { 
      get {
        return this.repIntvEnd;
      }
    }
    private string repIntvEnd;


    public string RepIntvStart { 
      get {
        return this.repIntvStart;
      }
    }
    private string repIntvStart;


    /// <summary>
    /// TotalExec group, laid out the same way as AvgExec and MaxExec.
    /// </summary>
    public double TotalExecAvg { 
      get {
        return this.totalExecAvg;
      }
    }
    private double totalExecAvg;


    public double TotalExecLast { 
      get {
        return this.totalExecLast;
      }
    }
    private double totalExecLast;


    public double TotalExecMax { 
      get {
        return this.totalExecMax;
      }
    }
    private double totalExecMax;


    public double TotalExecMin { 
      get {
        return this.totalExecMin;
      }
    }
    private double totalExecMin;


    public ushort TotalExecSpct { 
      get {
        return this.totalExecSpct;
      }
    }
    private ushort totalExecSpct;


    public string TotalExecThr { 
      get {
        return this.totalExecThr;
      }
    }
    private string totalExecThr;


    public double TotalExecTr { 
      get {
        return this.totalExecTr;
      }
    }
    private double totalExecTr;


    public double TotalExecTrBase { 
      get {
        return this.totalExecTrBase;
      }
    }
    private double totalExecTrBase;


    public double TotalExecTtl { 
      get {
        return this.totalExecTtl;
      }
    }
    private double totalExecTtl;


    /// <summary>
    /// Usage group, the last of the five nine-member groups.
    /// </summary>
    public double UsageAvg { 
      get {
        return this.usageAvg;
      }
    }
    private double usageAvg;


    public double UsageLast { 
      get {
        return this.usageLast;
      }
    }
    private double usageLast;


    public double UsageMax { 
      get {
        return this.usageMax;
      }
    }
    private double usageMax;


    public double UsageMin { 
      get {
        return this.usageMin;
      }
    }
    private double usageMin;


    public ushort UsageSpct { 
      get {
        return this.usageSpct;
      }
    }
    private ushort usageSpct;


    public string UsageThr { 
      get {
        return this.usageThr;
      }
    }
    private string usageThr;


    public double UsageTr { 
      get {
        return this.usageTr;
      }
    }
    private double usageTr;


    public double UsageTrBase { 
      get {
        return this.usageTrBase;
      }
    }
    private double usageTrBase;


    public double UsageTtl { 
      get {
        return this.usageTtl;
      }
    }
    private double usageTtl;
    /// <summary>
    /// Leaves every field at its default value: numbers 0 and strings null. A WriteXml call before
    /// any load writes those defaults, for example avgExecAvg="0".
    /// </summary>
    public ProcProcCPU5min() {}
    /// <summary>
    /// Sets this object's parent link first and then registers this object with the parent, so the
    /// object is attached both ways when the constructor returns. A null pMo throws
    /// NullReferenceException no later than the AddManagedObject call.
    /// </summary>
    public ProcProcCPU5min(ManagedObject pMo) {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The cast throws InvalidCastException for any ManagedObject that is not also an AciBase,
    /// because child holds AciBase items.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add((AciBase) mo);
    }

    /// <summary>
    /// Fixes the element name to procProcCPU5min, the same XML name that Meta uses.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "procProcCPU5min", option);
    }

    /// <summary>
    /// Writes one element with this object's attributes, then its children, then the end tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // For the Dirty option, an object whose IsDirty() returns false writes nothing at all, not
      // even an empty element, and its children are skipped as well.
      if ((option == WriteXmlOption.Dirty) && (!IsDirty())){
        return;
      }
      // Every attribute below is guarded by option == All. Under Dirty, an object that passed the
      // check above therefore writes its element with no attributes of its own, only child
      // content.
      w.WriteStartElement(localName);
      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecAvg", XmlConvert.ToString(this.avgExecAvg));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecLast", XmlConvert.ToString(this.avgExecLast));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecMax", XmlConvert.ToString(this.avgExecMax));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecMin", XmlConvert.ToString(this.avgExecMin));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecSpct", XmlConvert.ToString(this.avgExecSpct));
      }

      if (WriteXmlOption.All == option) {
        // String fields go out as-is, with no conversion and no check against their descriptor
        // pattern.
        w.WriteAttributeString("avgExecThr", this.avgExecThr);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecTr", XmlConvert.ToString(this.avgExecTr));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecTrBase", XmlConvert.ToString(this.avgExecTrBase));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("avgExecTtl", XmlConvert.ToString(this.avgExecTtl));
      }

      if (WriteXmlOption.All == option) {
        // Written even though childAction has no descriptor in Meta.
        w.WriteAttributeString("childAction", this.childAction);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
      }

      if (WriteXmlOption.All == option) {
        // dn is not declared in this class, so it comes from ManagedObject or one of its bases, as
        // rn and status do.
        w.WriteAttributeString("dn", this.dn);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedAvg", XmlConvert.ToString(this.invokedAvg));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedLast", XmlConvert.ToString(this.invokedLast));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedMax", XmlConvert.ToString(this.invokedMax));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedMin", XmlConvert.ToString(this.invokedMin));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedSpct", XmlConvert.ToString(this.invokedSpct));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedThr", this.invokedThr);
      }

      if (WriteXmlOption.All == option) {
        // invokedTr is a signed long, so a negative count is written with its minus sign and
        // LoadFromXml's ToInt64 can read it back.
        w.WriteAttributeString("invokedTr", XmlConvert.ToString(this.invokedTr));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedTrBase", XmlConvert.ToString(this.invokedTrBase));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("invokedTtl", XmlConvert.ToString(this.invokedTtl));
      }

      if (WriteXmlOption.All == option) {
        // Unsigned 32-bit value, written as plain digits.
        w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecAvg", XmlConvert.ToString(this.maxExecAvg));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecLast", XmlConvert.ToString(this.maxExecLast));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecMax", XmlConvert.ToString(this.maxExecMax));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecMin", XmlConvert.ToString(this.maxExecMin));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecSpct", XmlConvert.ToString(this.maxExecSpct));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecThr", this.maxExecThr);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecTr", XmlConvert.ToString(this.maxExecTr));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecTrBase", XmlConvert.ToString(this.maxExecTrBase));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("maxExecTtl", XmlConvert.ToString(this.maxExecTtl));
      }

      if (WriteXmlOption.All == option) {
        // Timestamps are written back exactly as they were loaded; nothing here reformats them.
        w.WriteAttributeString("modTs", this.modTs);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("repIntvStart", this.repIntvStart);
      }

      if (WriteXmlOption.All == option) {
        // An empty rn with a non-empty dn gets rn derived for output only; the field itself stays
        // unchanged. The regex tracks bracket depth with the balancing group d and removes
        // everything up to the last slash at depth zero. Example: dn "a/b-[x/y]/c" gives "c", and
        // dn "a/b-[x/y]" gives "b-[x/y]" because the slash inside the brackets sits at depth one.
        // A dn with no slash at depth zero is not matched, so it is written in full.
        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }

      if (WriteXmlOption.All == option) {
        // The only ReadWrite value in Meta, written here like the others only under the All
        // option.
        w.WriteAttributeString("status", this.status);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecAvg", XmlConvert.ToString(this.totalExecAvg));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecLast", XmlConvert.ToString(this.totalExecLast));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecMax", XmlConvert.ToString(this.totalExecMax));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecMin", XmlConvert.ToString(this.totalExecMin));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecSpct", XmlConvert.ToString(this.totalExecSpct));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecThr", this.totalExecThr);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecTr", XmlConvert.ToString(this.totalExecTr));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecTrBase", XmlConvert.ToString(this.totalExecTrBase));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("totalExecTtl", XmlConvert.ToString(this.totalExecTtl));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageThr", this.usageThr);
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
      }

      if (WriteXmlOption.All == option) {
        w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
      }
      // Children must be written after all attributes, because XmlWriter does not allow
      // WriteAttributeString once element content has started; moving this call above the
      // attribute block would throw InvalidOperationException.
      childWriteXml(w, option);
      // Closes this element, so each child's writer must close its own elements for the nesting to
      // come out right.
      w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be positioned on this object's start element. It reads the attributes,
    /// then any nested elements up to the matching end tag.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
      // Read before MoveToNextAttribute, because once the reader is on an attribute node
      // IsEmptyElement no longer reports the element's state.
      bool isEmptyElement = r.IsEmptyElement;
      // The same handle is passed to every child's LoadFromXml below, so the whole loaded subtree
      // shares it.
      SetHandle(Acihandle);
      // Walks the attributes in document order. When MoveToNextAttribute returns false the reader
      // stays on the last attribute, and the r.Read() loop below moves on from there into the
      // element's content.
      while(r.MoveToNextAttribute()) {
        // The try block wraps each attribute on its own, so one bad value does not stop the
        // remaining attributes from loading.
        try {
          switch(r.Name) {
            case "avgExecAvg":
              // "1.5" becomes 1.5. A value like "abc" throws FormatException, the field keeps its
              // previous value, and the catch block stores "abc" in xtraProperty.
              this.avgExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecLast":
              this.avgExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecMax":
              this.avgExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecMin":
              this.avgExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecSpct":
              // ToUInt16 throws OverflowException for "70000" and FormatException for "1.5";
              // either way the text goes to xtraProperty.
              this.avgExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "avgExecThr":
              // Stored verbatim; the token pattern in AvgExecThrMeta is not applied here.
              this.avgExecThr = r.Value;
              break;
            case "avgExecTr":
              this.avgExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecTrBase":
              this.avgExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "avgExecTtl":
              this.avgExecTtl = XmlConvert.ToDouble(r.Value);
              break;
            case "childAction":
              // Read like any other string attribute, although it has no descriptor.
              this.childAction = r.Value;
              break;
            case "cnt":
              // Same UInt16 rule as the Spct fields: values from 0 to 65535 only.
              this.cnt = XmlConvert.ToUInt16(r.Value);
              break;
            case "dn":
              // rn derivation below reads this field, so dn only helps when its attribute comes
              // before rn in the element. WriteXml emits dn before rn, so its own output satisfies
              // this.
              this.dn = r.Value;
              break;
            case "invokedAvg":
              // ToUInt64 rejects a negative value such as "-3" with OverflowException, which sends
              // it to xtraProperty.
              this.invokedAvg = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedLast":
              this.invokedLast = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedMax":
              this.invokedMax = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedMin":
              this.invokedMin = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedSpct":
              this.invokedSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "invokedThr":
              this.invokedThr = r.Value;
              break;
            case "invokedTr":
              // ToInt64 accepts negative values, unlike the UInt64 fields around it.
              this.invokedTr = XmlConvert.ToInt64(r.Value);
              break;
            case "invokedTrBase":
              this.invokedTrBase = XmlConvert.ToUInt64(r.Value);
              break;
            case "invokedTtl":
              this.invokedTtl = XmlConvert.ToInt64(r.Value);
              break;
            case "lastCollOffset":
              // Range 0 to 4294967295; anything outside it throws and goes to xtraProperty.
              this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
              break;
            case "maxExecAvg":
              this.maxExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecLast":
              this.maxExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecMax":
              this.maxExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecMin":
              this.maxExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecSpct":
              this.maxExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "maxExecThr":
              this.maxExecThr = r.Value;
              break;
            case "maxExecTr":
              this.maxExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecTrBase":
              this.maxExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "maxExecTtl":
              this.maxExecTtl = XmlConvert.ToDouble(r.Value);
              break;
            case "modTs":
              // Taken verbatim, so "never" is accepted here as readily as a timestamp.
              this.modTs = r.Value;
              break;
            case "repIntvEnd":
              this.repIntvEnd = r.Value;
              break;
            case "repIntvStart":
              this.repIntvStart = r.Value;
              break;
            case "rn":
              // An empty rn attribute is replaced by the last depth-zero path segment of dn, using
              // the same regex as WriteXml; for dn "a/b/c" that gives "c". If dn is still empty at
              // this point, the empty value is kept.
              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
            case "status":
              // Stored verbatim; the created, modified and deleted pattern is not checked here.
              this.status = r.Value;
              break;
            case "totalExecAvg":
              this.totalExecAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecLast":
              this.totalExecLast = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecMax":
              this.totalExecMax = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecMin":
              this.totalExecMin = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecSpct":
              this.totalExecSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "totalExecThr":
              this.totalExecThr = r.Value;
              break;
            case "totalExecTr":
              this.totalExecTr = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecTrBase":
              this.totalExecTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "totalExecTtl":
              this.totalExecTtl = XmlConvert.ToDouble(r.Value);
              break;
            case "usageAvg":
              this.usageAvg = XmlConvert.ToDouble(r.Value);
              break;
            case "usageLast":
              this.usageLast = XmlConvert.ToDouble(r.Value);
              break;
            case "usageMax":
              this.usageMax = XmlConvert.ToDouble(r.Value);
              break;
            case "usageMin":
              this.usageMin = XmlConvert.ToDouble(r.Value);
              break;
            case "usageSpct":
              this.usageSpct = XmlConvert.ToUInt16(r.Value);
              break;
            case "usageThr":
              this.usageThr = r.Value;
              break;
            case "usageTr":
              this.usageTr = XmlConvert.ToDouble(r.Value);
              break;
            case "usageTrBase":
              this.usageTrBase = XmlConvert.ToDouble(r.Value);
              break;
            case "usageTtl":
              this.usageTtl = XmlConvert.ToDouble(r.Value);
              break;
            default:
              // Any attribute name not listed above is stored in xtraProperty under
              // Utils.FirstCharUpper of its name, with the raw text as the value.
              xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
          }
        }
        catch (Exception) {
          // Reached when a conversion fails or the Add above throws, as it would if a dictionary
          // already held the key. Writing through the indexer stores the value either way, and a
          // later attribute with the same key replaces an earlier one.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no content or end tag to read, so going on into the Read loop
      // would consume nodes belonging to the parent.
      if (isEmptyElement) {
        return;
      }
      // Reads this element's content one node at a time.
      while(r.Read()) {
        // The first end tag seen is taken as this element's own, so each child's LoadFromXml must
        // leave the reader past the child's end tag. This class does that: its own loop stops on
        // its end tag, and the parent's next Read moves past it.
        if (r.NodeType == XmlNodeType.EndElement) {
          break;
        }
        // Text, whitespace, comments and other non-element nodes are skipped without being stored.
        if (r.NodeType != XmlNodeType.Element) {
          continue;
        }

        // The nested element's name decides which class ClassFactory creates.
        AciBase child_ = ClassFactory.CreateObject(r.Name);

        // The child is added before it loads, so it is already in the list even if its load throws
        // partway through.
        child.Add(child_);
        // The recursive call reads the child's attributes and subtree with the same handle,
        // leaving the reader on the child's end tag.
        child_.LoadFromXml(r, Acihandle);
      }

    }


    /// <summary>
    /// Always returns "None", whatever dn or the parent object hold. String.Format with no
    /// arguments returns its format text unchanged.
    /// </summary>
    public string MakePDn() {
      return String.Format("None");
    }
  }
}
