/*
 * Models a read-only record of counters, rates and string labels in three parallel groups prefixed
 * flood, multicast and unicast, kept in private fields and exposed only through getters.
 * LoadFromXml is the one path in this class that assigns those fields. It copies each attribute of
 * the current element into its field, diverts unknown or unparseable attributes into xtraProperty,
 * then builds and loads nested child elements through ClassFactory. WriteXml reverses this,
 * emitting every field as an attribute followed by the children, but only when asked for all
 * values. Static metadata describes each property and the naming pattern that MakeRn reproduces by
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Uses inherited members such as dn, rn, status, child, xtraProperty, dirtyMask0, SetHandle,
    /// IsDirty and childWriteXml. The fields declared below hold only the values this type adds on
    /// top of them.
    /// </summary>
    public class EqptEgrBytesHist1qtr : ManagedObject {
        /// <summary>
        /// Read from the childAction attribute and written back under the same name. Unlike the
        /// other attributes it has no property meta entry in Meta, and its getter is protected
        /// internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or with non-digit text
        /// throws inside LoadFromXml. The catch there leaves this field unchanged and stores the
        /// raw text in xtraProperty instead. For example, cnt="70000" leaves cnt at 0 on a fresh
        /// object.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Cum, Max, Min and Per fields of each group are ulong and round-trip through
        /// XmlConvert.ToUInt64 and XmlConvert.ToString. A negative or fractional attribute such as
        /// "-1" or "1.5" therefore fails to parse and is routed to xtraProperty rather than stored
        /// here.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// The string fields with Thr in their name are stored exactly as read, without being
        /// checked against the token-list pattern in their property meta.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The three Tr fields without Rate in their name are signed long and parsed with ToInt64,
        /// whereas the RateTr fields further down are double. When editing either kind, keep the
        /// converter in LoadFromXml matched to the field type.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property marked AccessType.Naming. Two records under the same parent with equal index
        /// therefore produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so a value such as 4294967296 overflows and goes to xtraProperty
        /// while this field keeps its prior value.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text. ModTsMeta carries a timestamp pattern and two extra strings, but
        /// nothing in this class validates or converts the value.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Both interval bounds are held as strings and written back unchanged. Their metas carry
        /// the same timestamp pattern as modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 wholesale. 15 is binary 1111, so the four low
        /// bits end up set, and because the code assigns rather than combines, whatever dirtyMask0
        /// held before is replaced.
        /// </summary>
        private const uint FLD_MASK0 = 15;


        /// <summary>
        /// Does nothing beyond default construction, so every field starts at 0, 0.0 or null and no
        /// parent is attached. The instance carries data only after LoadFromXml runs on it.
        /// </summary>
        public EqptEgrBytesHist1qtr() {
        }

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the same single privilege name that Meta lists. The two are separate array
        /// instances, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
          "admin"
        };
        /// <summary>
        /// Each property meta passes, in order, the public property name, the XML attribute name
        /// used by WriteXml and LoadFromXml, the CLR type, a version constant, an access type, two
        /// slots that are null here, an optional pattern, a string array and a range list. The
        /// attribute name must match the case label in LoadFromXml exactly, because a C# string
        /// switch compares ordinally and case-sensitively.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
              "Cnt", "cnt",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave
            /// null. The dn value itself is an inherited field that LoadFromXml sets and that both
            /// LoadFromXml and WriteXml use to derive rn.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
              "Dn", "dn",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              0,
              256,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// FloodAvgMeta through FloodTrMeta repeat one template per field. Among them only
            /// FloodThrMeta supplies a pattern; the rest differ just in names and types.
            /// </summary>
            public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
              "FloodAvg", "floodAvg",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
              "FloodCum", "floodCum",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
              "FloodMax", "floodMax",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
              "FloodMin", "floodMin",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {    "0-4294967295"
    }
            );
            public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
              "FloodPer", "floodPer",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
              "FloodRate", "floodRate",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
              "FloodSpct", "floodSpct",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// The pattern accepts a comma-separated list of tokens from one fixed set: up to 57
            /// tokens each followed by a comma, then at most one final token, so at most 58 tokens.
            /// Both parts are optional, so it also matches the empty string. A value like
            /// "maxLow,avgMajor" matches with one prefixed token and one final token. The identical
            /// pattern text is repeated in MulticastRateThrMeta, MulticastThrMeta,
            /// UnicastRateThrMeta and UnicastThrMeta, so any change to the set must be made in all
            /// five.
            /// </summary>
            public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
              "FloodThr", "floodThr",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// Declared typeof(long) to match the signed floodTr field, whereas the RateTr metas
            /// use typeof(double).
            /// </summary>
            public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
              "FloodTr", "floodTr",
              typeof(long),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// Only property with AccessType.Naming. Its attribute name, index, matches the {index}
            /// placeholder in Meta's naming pattern, which MakeRn fills with the index field.
            /// </summary>
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
              "Index", "index",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
              "LastCollOffset", "lastCollOffset",
              typeof(uint),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
            /// and minutes and seconds 00 to 59. It also allows an optional three-digit fraction
            /// after a dot and an optional offset written +hh:mm with hh up to 59; only a plus sign
            /// is allowed before the offset. ModTsMeta is the only property meta with a non-empty
            /// string array, holding defaultValue and never.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
              "ModTs", "modTs",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] { "defaultValue", "never" },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
              "MulticastAvg", "multicastAvg",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
              "MulticastCum", "multicastCum",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
              "MulticastMax", "multicastMax",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
              "MulticastMin", "multicastMin",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {    "0-4294967295"
    }
            );
            public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
              "MulticastPer", "multicastPer",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
              "MulticastRate", "multicastRate",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta(
              "MulticastRateAvg", "multicastRateAvg",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta(
              "MulticastRateMax", "multicastRateMax",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta(
              "MulticastRateMin", "multicastRateMin",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta(
              "MulticastRateSpct", "multicastRateSpct",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta(
              "MulticastRateThr", "multicastRateThr",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta(
              "MulticastRateTr", "multicastRateTr",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
              "MulticastSpct", "multicastSpct",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
              "MulticastThr", "multicastThr",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
              "MulticastTr", "multicastTr",
              typeof(long),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// Uses the same timestamp pattern as ModTsMeta, but with an empty string array.
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
              "RepIntvEnd", "repIntvEnd",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
              "RepIntvStart", "repIntvStart",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// The meta records rn as read-only. LoadFromXml and WriteXml both fall back to
            /// deriving it from dn when the rn value is empty.
            /// </summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
              "Rn", "rn",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              0,
              256,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            /// <summary>
            /// The only ReadWrite property in this class. The pattern allows up to three of
            /// created, modified and deleted separated by commas, for instance created,modified,
            /// and it also matches the empty string. LoadFromXml stores the status attribute
            /// verbatim without applying it.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
              "Status", "status",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
              null,
              null,
              "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
              "UnicastAvg", "unicastAvg",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
              "UnicastCum", "unicastCum",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
              "UnicastMax", "unicastMax",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
              "UnicastMin", "unicastMin",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {    "0-4294967295"
    }
            );
            public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
              "UnicastPer", "unicastPer",
              typeof(ulong),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
              "UnicastRate", "unicastRate",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta(
              "UnicastRateAvg", "unicastRateAvg",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta(
              "UnicastRateMax", "unicastRateMax",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta(
              "UnicastRateMin", "unicastRateMin",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta(
              "UnicastRateSpct", "unicastRateSpct",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta(
              "UnicastRateThr", "unicastRateThr",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta(
              "UnicastRateTr", "unicastRateTr",
              typeof(double),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
              "UnicastSpct", "unicastSpct",
              typeof(ushort),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
              "UnicastThr", "unicastThr",
              typeof(string),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );
            public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
              "UnicastTr", "unicastTr",
              typeof(long),
              _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
              null,
              null,
              null,
              new string[] {        },
              new string[] {  "0-4294967295"
        }
            );

        /// <summary>
        /// Type-level metadata: class name, the XML element name that WriteXml emits by default,
        /// the naming pattern whose {index} MakeRn fills in, version, access type, an empty string
        /// array, the privilege list and the property metas. Static readonly fields initialize in
        /// textual order, so every property meta must stay declared above Meta; moving Meta higher
        /// would put nulls into its array. The array lists every property meta declared above,
        /// alphabetically, which matches WriteXml's attribute order apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
              "EqptEgrBytesHist1qtr",
              "eqptEgrBytesHist1qtr",
              "HDeqptEgrBytes1qtr-{index}",
              _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
              new string[] {
            },
              new string[] {
                  "admin"
              },
              new AciPropertyMeta[] {
                CntMeta,    DnMeta,    FloodAvgMeta,    FloodCumMeta,    FloodMaxMeta,    FloodMinMeta,    FloodPerMeta,    FloodRateMeta,    FloodSpctMeta,    FloodThrMeta,    FloodTrMeta,    IndexMeta,    LastCollOffsetMeta,    ModTsMeta,    MulticastAvgMeta,    MulticastCumMeta,    MulticastMaxMeta,    MulticastMinMeta,    MulticastPerMeta,    MulticastRateMeta,    MulticastRateAvgMeta,    MulticastRateMaxMeta,    MulticastRateMinMeta,    MulticastRateSpctMeta,    MulticastRateThrMeta,    MulticastRateTrMeta,    MulticastSpctMeta,    MulticastThrMeta,    MulticastTrMeta,    RepIntvEndMeta,    RepIntvStartMeta,    RnMeta,    StatusMeta,    UnicastAvgMeta,    UnicastCumMeta,    UnicastMaxMeta,    UnicastMinMeta,    UnicastPerMeta,    UnicastRateMeta,    UnicastRateAvgMeta,    UnicastRateMaxMeta,    UnicastRateMinMeta,    UnicastRateSpctMeta,    UnicastRateThrMeta,    UnicastRateTrMeta,    UnicastSpctMeta,    UnicastThrMeta,    UnicastTrMeta      }
            );

        /// <summary>
        /// Passes pMo to SetParentManagedObject, then hands this instance to pMo.AddManagedObject.
        /// With a null pMo the second call throws NullReferenceException at the latest.
        /// </summary>
        public EqptEgrBytesHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // The instance is handed over before any of its fields are filled, so the receiving
            // object sees all defaults until LoadFromXml runs on this instance.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0, replacing the previous mask. WriteXml with
        /// WriteXmlOption.Dirty consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each property below is get-only and returns its private backing field unchanged. Within
        /// this class only LoadFromXml assigns those fields. ChildAction alone is protected
        /// internal rather than public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        public ulong FloodAvg {
            get {
                return floodAvg;
            }
        }
        public ulong FloodCum {
            get {
                return floodCum;
            }
        }
        public ulong FloodMax {
            get {
                return floodMax;
            }
        }
        public ulong FloodMin {
            get {
                return floodMin;
            }
        }
        public ulong FloodPer {
            get {
                return floodPer;
            }
        }
        public double FloodRate {
            get {
                return floodRate;
            }
        }
        public ushort FloodSpct {
            get {
                return floodSpct;
            }
        }
        /// <summary>
        /// Returns the raw string, which is null on an instance whose floodThr attribute was never
        /// loaded.
        /// </summary>
        public string FloodThr {
            get {
                return floodThr;
            }
        }
        public long FloodTr {
            get {
                return floodTr;
            }
        }
        /// <summary>
        /// Returns the same value that MakeRn formats into the relative name.
        /// </summary>
        public ushort Index {
            get {
                return index;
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
        public ulong MulticastAvg {
            get {
                return multicastAvg;
            }
        }
        public ulong MulticastCum {
            get {
                return multicastCum;
            }
        }
        public ulong MulticastMax {
            get {
                return multicastMax;
            }
        }
        public ulong MulticastMin {
            get {
                return multicastMin;
            }
        }
        public ulong MulticastPer {
            get {
                return multicastPer;
            }
        }
        public double MulticastRate {
            get {
                return multicastRate;
            }
        }
        public double MulticastRateAvg {
            get {
                return multicastRateAvg;
            }
        }
        public double MulticastRateMax {
            get {
                return multicastRateMax;
            }
        }
        public double MulticastRateMin {
            get {
                return multicastRateMin;
            }
        }
        public ushort MulticastRateSpct {
            get {
                return multicastRateSpct;
            }
        }
        public string MulticastRateThr {
            get {
                return multicastRateThr;
            }
        }
        /// <summary>
        /// MulticastRateTr and UnicastRateTr return double, while MulticastTr and UnicastTr return
        /// long, following their backing fields.
        /// </summary>
        public double MulticastRateTr {
            get {
                return multicastRateTr;
            }
        }
        public ushort MulticastSpct {
            get {
                return multicastSpct;
            }
        }
        public string MulticastThr {
            get {
                return multicastThr;
            }
        }
        public long MulticastTr {
            get {
                return multicastTr;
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
        public ulong UnicastAvg {
            get {
                return unicastAvg;
            }
        }
        public ulong UnicastCum {
            get {
                return unicastCum;
            }
        }
        public ulong UnicastMax {
            get {
                return unicastMax;
            }
        }
        public ulong UnicastMin {
            get {
                return unicastMin;
            }
        }
        public ulong UnicastPer {
            get {
                return unicastPer;
            }
        }
        public double UnicastRate {
            get {
                return unicastRate;
            }
        }
        public double UnicastRateAvg {
            get {
                return unicastRateAvg;
            }
        }
        public double UnicastRateMax {
            get {
                return unicastRateMax;
            }
        }
        public double UnicastRateMin {
            get {
                return unicastRateMin;
            }
        }
        public ushort UnicastRateSpct {
            get {
                return unicastRateSpct;
            }
        }
        public string UnicastRateThr {
            get {
                return unicastRateThr;
            }
        }
        public double UnicastRateTr {
            get {
                return unicastRateTr;
            }
        }
        public ushort UnicastSpct {
            get {
                return unicastSpct;
            }
        }
        public string UnicastThr {
            get {
                return unicastThr;
            }
        }
        public long UnicastTr {
            get {
                return unicastTr;
            }
        }

        #region Meta Information

        /// <summary>
        /// Casts mo to AciBase before adding it to the inherited child collection. An argument of
        /// another type throws InvalidCastException and nothing is added. LoadFromXml adds its
        /// children to child directly rather than through this method.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
    
        #endregion

        /// <summary>
        /// Delegates to the named overload with the element name eqptEgrBytesHist1qtr, the same XML
        /// name Meta declares.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptEgrBytesHist1qtr", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.Dirty, an object for which
        /// IsDirty returns false produces no output at all, not even an empty element. Every
        /// attribute below is guarded by option == WriteXmlOption.All. Any other option that gets
        /// past the first check therefore yields the element with no attributes, holding only what
        /// childWriteXml writes for the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The start element must be open before any WriteAttributeString call, and all
            // attributes must precede childWriteXml, because an XmlWriter cannot add attributes to
            // an element once child content has begun.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, which formats invariantly, so the
                // matching XmlConvert.To* calls in LoadFromXml can read them back.
                // Culture-sensitive ToString could produce separators those parsers reject.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // The inherited dn is written as stored. It is also the source for the rn fallback
                // further down.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All) {
                // The same index value that MakeRn formats into the relative name is written here
                // as a plain number.
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty and dn is not, rn is derived from dn. The pattern scans
                // from the start, counts square brackets with a balancing group, requires the
                // count to be back at zero, then needs a slash. Greedy matching lands on the last
                // such top-level slash, and the replace drops everything up to it. So
                // a/b/HDeqptEgrBytes1qtr-3 yields HDeqptEgrBytes1qtr-3, and x/y-[p/q] yields
                // y-[p/q]. A dn with no top-level slash is returned whole. The derived value is
                // written but not stored into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
              ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }

            // Children are emitted inside this element, after every attribute and before the end
            // tag, and childWriteXml receives the same option this call got.
            childWriteXml(w, option); w.WriteEndElement();
        }

        /// <summary>
        /// Fills this instance from the element the reader is positioned on: first its attributes,
        /// then, unless the element is empty, its child elements up to the matching end tag. Fields
        /// whose attributes are absent keep their current values, so loading into a reused instance
        /// can mix old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before moving to the attributes. Once the reader sits on
            // an attribute node it reports false, and the child loop below would then consume
            // following sibling nodes and the parent's end tag as if they belonged to this
            // element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed unchanged to
            // every child's LoadFromXml.
            SetHandle(Acihandle);
            // Visits the attributes in document order. rn is resolved from whatever dn holds at
            // that moment. When rn appears before dn in the XML, the fallback sees the previous dn
            // (null on a fresh object), so an empty rn stays empty.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try block, so a bad value loses only that one field
                // and the loop continues with the next attribute.
                try {
                    // The switch is case-sensitive and ordinal, so an attribute named CNT or Cnt
                    // misses the cnt case and falls to default.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        // Signed parse: a negative floodTr such as -5 is accepted here, while the
                        // same text in any ulong attribute would overflow and be diverted to
                        // xtraProperty.
                        this.floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateAvg":
                        this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMax":
                        this.multicastRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateMin":
                        this.multicastRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateSpct":
                        this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastRateThr":
                        this.multicastRateThr = r.Value;
                        break;
                    case "multicastRateTr":
                        this.multicastRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // An empty rn, with a non-empty dn already loaded, is replaced by the tail
                        // of dn after its last top-level slash, using the same pattern as
                        // WriteXml. Otherwise the attribute value, even an empty one, is stored as
                        // given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
              ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateAvg":
                        this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMax":
                        this.unicastRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateMin":
                        this.unicastRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateSpct":
                        this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastRateThr":
                        this.unicastRateThr = r.Value;
                        break;
                    case "unicastRateTr":
                        this.unicastRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    // Attributes without a case here are kept, not dropped, under the key
                    // Utils.FirstCharUpper returns for their name. WriteXml in this class never
                    // writes xtraProperty back out.
                    default:
                        // If Add throws for any reason, the catch below stores the value with the
                        // indexer instead, so the later value for the key wins.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Reached on any exception from a case body, including FormatException or
                    // OverflowException from XmlConvert. The raw text is stored with the indexer,
                    // and the typed field keeps its previous value. Example: floodSpct="-1" cannot
                    // become a ushort, so floodSpct is unchanged and -1 is stored under the key
                    // derived from floodSpct.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no separate end tag, so the method returns with
            // the reader wherever the attribute loop left it.
            if (isEmpty) {
                return;
            }

            // Reads until the first end tag at this level. Each nested element's own LoadFromXml
            // is expected to consume through its own end tag, as this method does, so the
            // EndElement that stops the loop is this element's closing tag. Text, whitespace and
            // comment nodes are skipped. If input runs out first, Read returns false and the loop
            // simply ends.
            while (r.Read() && r.NodeType != XmlNodeType.EndElement) {
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the class through ClassFactory. The result is cast to
                // AciBase, and an object of another type throws InvalidCastException out of the
                // whole load, unlike the per-attribute errors above, which are caught.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its load throws, a partly filled
                // child stays in the collection.
                this.child.Add(child);
                // Recursion depth follows the nesting depth of the XML, and every level receives
                // the same handle.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name by substituting index into the same prefix Meta's pattern uses:
        /// index 3 gives HDeqptEgrBytes1qtr-3. The prefix is repeated here rather than read from
        /// Meta, so a change to the pattern must be mirrored in this string.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDeqptEgrBytes1qtr-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None for every instance. The format string holds no placeholders,
        /// so String.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
