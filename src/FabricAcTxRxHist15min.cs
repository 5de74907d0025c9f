/*
 * Models one read-only statistics record and moves it to and from XML. The record holds receive
 * and transmit packet counters (average, cumulative, maximum, minimum, periodic, rate and others)
 * together with its reporting interval. Static AciPropertyMeta fields describe each attribute's
 * tag, type, access and allowed pattern, and Meta bundles them with the class tag, the rn template
 * and the admin privilege. LoadFromXml fills the private fields from an element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, then creates and loads any child
 * elements through ClassFactory. WriteXml emits the same attributes back, followed by the
 * children. The public properties only have getters, so the fields declared here change only
 * through LoadFromXml, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Dynamic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Output-only record identified by its index. dn, rn, status, the child list, xtraProperty and
    /// dirtyMask0 are used here without being declared in this class, so they come from
    /// ManagedObject.
    /// </summary>
    public class FabricAcTxRxHist15min : ManagedObject
    {
        /// <summary>
        /// Kept only for the XML round trip: it is read from the childAction attribute and written
        /// back when all attributes are requested. Unlike every other serialised attribute, it has
        /// no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt and index are ushort, with a range of 0 to 65535, and WriteXml widens them to uint
        /// before converting. The resulting text is the same decimal digits.
        /// </summary>
        private ushort cnt;
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit and parsed with XmlConvert.ToUInt32. Negative text, or text beyond the
        /// uint range, falls into the catch path of LoadFromXml.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as raw strings. LoadFromXml does not test
        /// them against the date-time pattern in their descriptors, so any text is kept and written
        /// back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Receive counters are held as ulong and parsed with XmlConvert.ToUInt64. A negative value
        /// in the XML therefore cannot be stored in them and ends up in xtraProperty instead.
        /// </summary>
        private ulong rxPktAvg;
        private ulong rxPktCum;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        /// <summary>
        /// rxPktSpct and txPktSpct are ushort like cnt, and are written through the same uint
        /// widening.
        /// </summary>
        private ushort rxPktSpct;
        /// <summary>
        /// Threshold text is kept as one string. The names it may contain are only described by
        /// RxPktThrMeta's pattern and are not checked on load.
        /// </summary>
        private string rxPktThr;
        /// <summary>
        /// rxPktTr and txPktTr are the only signed counters and are parsed with ToInt64, so text
        /// such as -5 loads as a negative value.
        /// </summary>
        private long rxPktTr;
        /// <summary>
        /// Transmit counterparts of the receive fields above, with the same types and the same
        /// parsing and writing rules.
        /// </summary>
        private ulong txPktAvg;
        private ulong txPktCum;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;

        /// <summary>
        /// MarkDirty stores this value into dirtyMask0; 15 has its low four bits set, binary 1111.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Public, mutable array that is separate from the privilege array passed to Meta below.
        /// Changing an element here does not change the array Meta was given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };

        /// <summary>
        /// Each descriptor lists, in order: property name, XML attribute tag, CLR type, version
        /// constant, access type, optional minimum and maximum, optional regex, acceptable literal
        /// values and a range list. Every descriptor here uses Version102j. Cnt declares no bounds,
        /// so its 0 to 65535 range is enforced only by XmlConvert.ToUInt16 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            //Class Property Name
            "Cnt",

            //Xml Tag
            "cnt",

            //Property Type
            typeof(ushort),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Dn and Rn are the only descriptors with non-null bounds, 0 and 256; every other
        /// descriptor passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            //Class Property Name
            "Dn",

            //Xml Tag
            "dn",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) 0,

            //Maximum value
            (uint?) 256,

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Index is the one property with Naming access. Its value fills the {index} slot in Meta's
        /// rn template and the %{index} slot in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            //Class Property Name
            "Index",

            //Xml Tag
            "index",

            //Property Type
            typeof(ushort),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.Naming,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            //Class Property Name
            "LastCollOffset",

            //Xml Tag
            "lastCollOffset",

            //Property Type
            typeof(uint),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern accepts a date-time of this form: a four-digit year, a month 01 to 12, a day
        /// 00 to 31, then T, hours 00 to 23, and minutes and seconds 00 to 59. An optional
        /// three-digit fraction and an optional +hh:mm offset may follow, and only a plus sign is
        /// allowed in the offset. The pattern has no ^ or $ anchors. ModTs also lists defaultValue
        /// and never as acceptable literal values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            //Class Property Name
            "ModTs",

            //Xml Tag
            "modTs",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            //Acceptable Value(s)
            new string[] {  "defaultValue", "never", },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same date-time pattern as ModTs, but with no acceptable literal values listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            //Class Property Name
            "RepIntvEnd",

            //Xml Tag
            "repIntvEnd",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Identical to RepIntvEndMeta apart from the property name and XML tag.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            //Class Property Name
            "RepIntvStart",

            //Xml Tag
            "repIntvStart",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Rn is read-only in its descriptor, yet LoadFromXml and WriteXml both derive rn text from
        /// dn whenever the rn text is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            //Class Property Name
            "Rn",

            //Xml Tag
            "rn",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) 0,

            //Maximum value
            (uint?) 256,

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The receive descriptors from RxPktAvg through RxPktPer are identical apart from name and
        /// tag: ulong, read-only, no bounds and no pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktAvg",

            //Xml Tag
            "rxPktAvg",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktCum",

            //Xml Tag
            "rxPktCum",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktMax",

            //Xml Tag
            "rxPktMax",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktMin",

            //Xml Tag
            "rxPktMin",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktPer",

            //Xml Tag
            "rxPktPer",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The rate descriptor is typed double to match its field, and declares neither bounds nor
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktRate",

            //Xml Tag
            "rxPktRate",

            //Property Type
            typeof(double),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed ushort, matching the rxPktSpct field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktSpct",

            //Xml Tag
            "rxPktSpct",

            //Property Type
            typeof(ushort),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names, each followed by a comma,
        /// then at most one final name with no comma, for at most 58 names. Each name comes from
        /// one fixed set of threshold labels. Because both repeat counts allow zero, the pattern
        /// alone also matches an empty string or a list ending in a comma.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktThr",

            //Xml Tag
            "rxPktThr",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed long, matching the signed field and the ToInt64 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta(
            //Class Property Name
            "RxPktTr",

            //Xml Tag
            "rxPktTr",

            //Property Type
            typeof(long),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Status is the only ReadWrite property, and its pattern allows up to three of created,
        /// modified and deleted, separated by commas. No field is declared for it here; the
        /// inherited status field is read and written directly.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            //Class Property Name
            "Status",

            //Xml Tag
            "status",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadWrite,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The transmit descriptors mirror their receive counterparts one for one in type, access,
        /// bounds and pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktAvg",

            //Xml Tag
            "txPktAvg",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktCum",

            //Xml Tag
            "txPktCum",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktMax",

            //Xml Tag
            "txPktMax",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktMin",

            //Xml Tag
            "txPktMin",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktPer",

            //Xml Tag
            "txPktPer",

            //Property Type
            typeof(ulong),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktRate",

            //Xml Tag
            "txPktRate",

            //Property Type
            typeof(double),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktSpct",

            //Xml Tag
            "txPktSpct",

            //Property Type
            typeof(ushort),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same threshold-label list pattern as RxPktThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktThr",

            //Xml Tag
            "txPktThr",

            //Property Type
            typeof(string),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta(
            //Class Property Name
            "TxPktTr",

            //Xml Tag
            "txPktTr",

            //Property Type
            typeof(long),

            //Version introduced
            _VersionMeta.Version102j,

            //Access Type
            AciPropertyMeta.AccessType.ReadOnly,

            //Minimum value
            (uint?) default(uint?),

            //Maximum value
            (uint?) default(uint?),

            //Regex
            null,
            //Acceptable Value(s)
            new string[] { },
            //Can be in named property? 
            new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Class-level descriptor holding these parts: class name, XML tag, an rn template with an
        /// {index} placeholder, version, OutputOnly access, an empty parent-class list, the admin
        /// privilege, and the property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            //Literal Mo Name
            "FabricAcTxRxHist15min",

            //Xml Tag
            "fabricAcTxRxHist15min",

            //UrlRn
            "HDfabricAcTxRx15min-{index}",

            //Version Introduced
            _VersionMeta.Version102j,

            //Access Type
            AciMoMeta.AccessType.OutputOnly,

            //Possible Managed Object Parents
            new string[] {
            },
            //Access Privileges
            new string[] {
                "admin",
            }
            , new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta }
            );

        /// <summary>
        /// Creates a detached record with every numeric field at zero and every string field null;
        /// a later LoadFromXml call is what fills it.
        /// </summary>
        public FabricAcTxRxHist15min()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's collection. pMo must not be null, since AddManagedObject is called on
        /// it.
        /// </summary>
        public FabricAcTxRxHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing bits into the existing mask, so any bits
        /// above the low four are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, so only derived classes and this assembly can read it. It has no
        /// setter, and only LoadFromXml assigns the field.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }



        /// <summary>
        /// Get-only accessors over fields filled by LoadFromXml; before any load they return zero
        /// or null.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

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

        public ulong RxPktAvg
        {
            get
            {
                return rxPktAvg;
            }
        }

        public ulong RxPktCum
        {
            get
            {
                return rxPktCum;
            }
        }

        public ulong RxPktMax
        {
            get
            {
                return rxPktMax;
            }
        }

        public ulong RxPktMin
        {
            get
            {
                return rxPktMin;
            }
        }

        public ulong RxPktPer
        {
            get
            {
                return rxPktPer;
            }
        }

        public double RxPktRate
        {
            get
            {
                return rxPktRate;
            }
        }

        public ushort RxPktSpct
        {
            get
            {
                return rxPktSpct;
            }
        }

        public string RxPktThr
        {
            get
            {
                return rxPktThr;
            }
        }

        public long RxPktTr
        {
            get
            {
                return rxPktTr;
            }
        }

        public ulong TxPktAvg
        {
            get
            {
                return txPktAvg;
            }
        }

        public ulong TxPktCum
        {
            get
            {
                return txPktCum;
            }
        }

        public ulong TxPktMax
        {
            get
            {
                return txPktMax;
            }
        }

        public ulong TxPktMin
        {
            get
            {
                return txPktMin;
            }
        }

        public ulong TxPktPer
        {
            get
            {
                return txPktPer;
            }
        }

        public double TxPktRate
        {
            get
            {
                return txPktRate;
            }
        }

        public ushort TxPktSpct
        {
            get
            {
                return txPktSpct;
            }
        }

        public string TxPktThr
        {
            get
            {
                return txPktThr;
            }
        }

        public long TxPktTr
        {
            get
            {
                return txPktTr;
            }
        }

        /// <summary>
        /// Appends mo to this record's child list only. Unlike the parent constructor, it does not
        /// set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own tag, the same tag that Meta declares, as the element name and
        /// passes the option through.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcTxRxHist15min", option);
        }

        /// <summary>
        /// Writes one element in this order: start tag, then every attribute in alphabetical order
        /// when option is All, then the children via childWriteXml, then the end tag. With Dirty on
        /// an object that is not dirty, nothing is written, not even the start tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Only the Dirty option can skip the element; for any other option the element and its
            // children are always written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute below is guarded by option == All. A dirty object written with Dirty
            // therefore produces an element with no attributes, holding only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                // index is written like any other attribute; nothing here checks that it agrees
                // with the number at the end of dn or rn.
                w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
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
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is computed by removing everything up to and
                // including the last slash outside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a slash while any bracket is still
                // open. For dn a/b-[x/y]/HDfabricAcTxRx15min-3 this gives HDfabricAcTxRx15min-3. A
                // dn with no such slash is written whole as rn, and the rn field itself is not
                // updated.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                // ulong counters are written over their full 64-bit range as plain decimal text.
                w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(rxPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktCum", XmlConvert.ToString(rxPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMax", XmlConvert.ToString(rxPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktMin", XmlConvert.ToString(rxPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktPer", XmlConvert.ToString(rxPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktRate", XmlConvert.ToString(rxPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktSpct", XmlConvert.ToString((uint)rxPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktThr", rxPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPktTr", XmlConvert.ToString(rxPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                // status is the inherited field described by StatusMeta; it is written like every
                // other attribute, and only under All.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktAvg", XmlConvert.ToString(txPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktCum", XmlConvert.ToString(txPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMax", XmlConvert.ToString(txPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktMin", XmlConvert.ToString(txPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktPer", XmlConvert.ToString(txPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktRate", XmlConvert.ToString(txPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktSpct", XmlConvert.ToString((uint)txPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktThr", txPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPktTr", XmlConvert.ToString(txPktTr));
            }

            // Children are written after all attributes, because XmlWriter does not accept
            // attributes once element content has started. They are written before the end tag so
            // that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element at the reader's position: first its attributes, then, unless the
        /// element is empty, each child element until this element's end tag. The handle is stored
        /// on this object and passed to every child load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is only true while
            // the reader sits on the element node itself. Read later, it would be false, and the
            // loop below would consume nodes that follow a self-closing element.
            bool empty = r.IsEmptyElement;
            // The same Acihandle is passed on to each child created in the loop at the end of this
            // method.
            SetHandle(Acihandle);
            // Each attribute is handled in its own try block, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // String attributes are stored verbatim, with no check against the
                            // patterns in the descriptors above.
                            this.childAction = r.Value;
                            break;
                        // Numeric attributes are parsed with XmlConvert, which expects
                        // culture-free text such as 42, without grouping separators.
                        case "cnt":
                            {
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            // dn is stored as soon as it is read, so an rn attribute that comes
                            // later can be derived from it.
                            this.dn = r.Value;
                            break;
                        case "index":
                            {
                                this.index = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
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
                            // Same dn-based derivation as in WriteXml, used when the rn attribute
                            // is present but empty. It reads the dn field as it stands at this
                            // moment, so it only derives a value if dn was set earlier, either by
                            // a preceding dn attribute or before the call. Otherwise rn is set to
                            // the empty text.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "rxPktAvg":
                            {
                                this.rxPktAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPktCum":
                            {
                                this.rxPktCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPktMax":
                            {
                                this.rxPktMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPktMin":
                            {
                                this.rxPktMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPktPer":
                            {
                                this.rxPktPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rxPktRate":
                            {
                                this.rxPktRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "rxPktSpct":
                            {
                                this.rxPktSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "rxPktThr":
                            this.rxPktThr = r.Value;
                            break;
                        case "rxPktTr":
                            {
                                // Signed parse, so -5 loads as -5 here; the same text on a ulong
                                // field such as txPktAvg fails and is stored in xtraProperty.
                                this.rxPktTr = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "status":
                            // Assigns the inherited status field directly; the StatusMeta pattern
                            // is not applied here.
                            this.status = r.Value;
                            break;
                        case "txPktAvg":
                            {
                                this.txPktAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPktCum":
                            {
                                this.txPktCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPktMax":
                            {
                                this.txPktMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPktMin":
                            {
                                this.txPktMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPktPer":
                            {
                                this.txPktPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "txPktRate":
                            {
                                this.txPktRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "txPktSpct":
                            {
                                this.txPktSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "txPktThr":
                            this.txPktThr = r.Value;
                            break;
                        case "txPktTr":
                            {
                                this.txPktTr = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        default:
                            // Unknown attributes are kept rather than dropped, so a newer
                            // controller schema still loads.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to parse, such as "abc" or "70000" for a ushort, is kept
                    // as an extra property under its capitalised name, and the typed field keeps
                    // its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to look for, so loading stops
            // after its attributes.
            if (empty)
            {
                return;
            }
            // From the last attribute, Read moves to the first node inside the element; each pass
            // then looks at one node at this element's level.
            while (r.Read())
            {
                // The first end tag met here is this element's own. Each nested element is handed
                // to its child's LoadFromXml, which is expected to read through its own end tag as
                // this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes inside the element
                // are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                else
                {
                    // ClassFactory chooses the child's class from the element name. The conversion
                    // from dynamic to AciBase is checked at run time, and any error here is not
                    // caught, unlike errors in the attribute loop.
                    AciBase _child = (dynamic)ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before it is loaded, so it stays in the list
                    // even if its own load throws.
                    child.Add(_child);
                    _child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Builds the relative name from index by plain string replacement, so index 7 gives
        /// HDfabricAcTxRx15min-7. The whole %{index} marker is replaced, so no percent sign
        /// remains.
        /// </summary>
        public override string MakeRn()
        {
            {
                string tmp_ = "HDfabricAcTxRx15min-%{index}";
                tmp_ = tmp_.Replace("%{index}", index.ToString());
                return tmp_;
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the record holds; Meta likewise lists no parent
        /// classes.
        /// </summary>
        public string MakePDn()
        {
            {
                string tmp_ = "None";
                return tmp_;
            }
        }

        private static Dictionary<string, int> propertyIndex = null;
    }
}
