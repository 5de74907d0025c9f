/*
 * Holds one read-only record of receive counters for drops, errors and packets, each with the same
 * twelve statistics, plus a count, a collection offset and three timestamp strings, and moves that
 * record to and from XML. LoadFromXml copies each attribute of the element into the private
 * fields, parsing numbers with XmlConvert and sending unknown or unparsable attributes to
 * xtraProperty, then builds child objects through ClassFactory and loads them recursively.
 * WriteXml writes the same fields back as attributes in a fixed order and then the children, but
 * it writes attributes only for WriteXmlOption.All. The static AciPropertyMeta and AciMoMeta
 * objects describe each property's name, type, access and accepted pattern, and neither
 * serialization method here consults them. No setters exist, so the private fields change only
 * inside LoadFromXml.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    // Warning generated Code, Don't Modify

    public class VnsRxPkts1d : ManagedObject {

        /// <summary>
        /// Privilege names for this class. Meta below is given its own separate array with the same
        /// single name, so replacing an element of this array does not alter Meta's copy.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Read and written as the childAction attribute, but unlike the other serialized fields it
        /// has no AciPropertyMeta entry in Meta and only a protected internal getter.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a cnt attribute outside 0 to 65535, such as 70000 or
        /// -1, throws inside LoadFromXml and is kept in xtraProperty while this field keeps its
        /// previous value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Parsed as UInt32; a negative, fractional or non-numeric attribute is sent to
        /// xtraProperty instead and this field stays unchanged.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text; LoadFromXml does not check it against the timestamp
        /// pattern in ModTsMeta.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Raw attribute text, stored and written back unchanged, with no parsing into a date.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// Raw attribute text like repIntvEnd; the two values are never compared or checked for
        /// order here.
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// First of three parallel groups of twelve fields (rxdrops, rxerrors, rxpackets) sharing
        /// one suffix set: Avg, Base, Cum, Last, Max, Min, Per, Tr and TrBase are Int64, Rate is
        /// double, Spct is UInt16 and Thr is a string. The groups are declared, described, read and
        /// written identically, so adding or changing a suffix needs the same edit in all three
        /// groups, in Meta, in WriteXml and in LoadFromXml.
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
        /// UInt16, so LoadFromXml accepts only 0 to 65535 for it; anything else ends up in
        /// xtraProperty.
        /// </summary>
        private ushort rxdropsSpct;

        /// <summary>
        /// The comma-separated text exactly as received; RxdropsThrMeta describes the accepted
        /// names, but nothing here validates or splits the text.
        /// </summary>
        private string rxdropsThr;

        private long rxdropsTr;

        private long rxdropsTrBase;

        /// <summary>
        /// Same twelve-field layout and types as the rxdrops group; each field maps to the
        /// attribute of the same name.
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
        /// Third group with the same layout; its attributes are the last counters written before
        /// status.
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
        /// Each AciPropertyMeta pairs the C# property name with the XML attribute name, the CLR
        /// type, the access kind and an optional pattern. In this class StatusMeta is the only
        /// ReadWrite entry; every other entry is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn and Rn describe attributes whose fields are inherited rather than declared in this
        /// class, and they are the only entries here with non-null values in the two slots after
        /// the access kind.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a literal T, hour
        /// 00 to 23, minutes and seconds 00 to 59, an optional dot with three digits, and an
        /// optional offset written with a plus sign and two-digit hours and minutes. The extra
        /// strings list defaultValue and never as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Describes the rn attribute, whose written value can be derived from dn as shown in
        /// WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// From here on the twelve descriptions of each counter group follow the same suffix order
        /// as the field declarations and as WriteXml's attributes.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsBaseMeta = new AciPropertyMeta("RxdropsBase", "rxdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsLastMeta = new AciPropertyMeta("RxdropsLast", "rxdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The only double entries are the three Rate properties, one per group.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The three Spct entries are declared as UInt16, matching their fields and the
        /// XmlConvert.ToUInt16 parsing.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern is a comma-separated list: up to 57 names each followed by a comma, then at
        /// most one final name, so at most 58 names. For example, cumulativeWarn,maxLow matches as
        /// one comma-ended name plus the final name. RxerrorsThrMeta and RxpacketsThrMeta repeat
        /// the same pattern word for word.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxdropsTrBaseMeta = new AciPropertyMeta("RxdropsTrBase", "rxdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsBaseMeta = new AciPropertyMeta("RxerrorsBase", "rxerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsLastMeta = new AciPropertyMeta("RxerrorsLast", "rxerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Same list pattern as RxdropsThrMeta; an edit to the allowed names must be made in all
        /// three Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxerrorsTrBaseMeta = new AciPropertyMeta("RxerrorsTrBase", "rxerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsBaseMeta = new AciPropertyMeta("RxpacketsBase", "rxpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsLastMeta = new AciPropertyMeta("RxpacketsLast", "rxpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RxpacketsTrBaseMeta = new AciPropertyMeta("RxpacketsTrBase", "rxpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The only writable property. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Class-level description: element name vnsRxPkts1d, output-only access, the admin
        /// privilege, and 44 property descriptions listed in the same order in which WriteXml emits
        /// its attributes, with childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPkts1d", "vnsRxPkts1d", "CDvnsRxPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsBaseMeta, RxdropsCumMeta, RxdropsLastMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxdropsTrBaseMeta, RxerrorsAvgMeta, RxerrorsBaseMeta, RxerrorsCumMeta, RxerrorsLastMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxerrorsTrBaseMeta, RxpacketsAvgMeta, RxpacketsBaseMeta, RxpacketsCumMeta, RxpacketsLastMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, RxpacketsTrBaseMeta, StatusMeta });
        
        /// <summary>
        /// Creates a detached object whose strings are null and whose numbers are zero until
        /// LoadFromXml fills them.
        /// </summary>
        public VnsRxPkts1d() {
        }

        /// <summary>
        /// Links the new object into an existing tree. The parent reference is set first, then the
        /// parent's AddManagedObject registers this object as its child, and a null pMo fails no
        /// later than that call.
        /// </summary>
        public VnsRxPkts1d(ManagedObject pMo) {
		    SetParentManagedObject(pMo);
		    pMo.AddManagedObject(this);
	    }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with earlier bits. WriteXml
        /// consults IsDirty only to decide whether to write the element at all, never to choose
        /// which attributes to write.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        private const UInt32 FLD_MASK0 = 15U;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Protected internal, unlike the public getters, so only this assembly and subclasses can
        /// read the loaded childAction value.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// Returns zero until LoadFromXml reads a cnt attribute that fits in a UInt16.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Returns the attribute text exactly as loaded, or null if no modTs attribute has been
        /// read; callers that need a date must parse it themselves.
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        /// <summary>
        /// Returns the raw loaded text, or null before loading.
        /// </summary>
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Like every getter in this class, returns the last loaded value without computing
        /// anything; nothing here derives Avg, Max or Min from other fields.
        /// </summary>
        public long RxdropsAvg {
            get { return this.rxdropsAvg; }
        }

        public long RxdropsBase {
            get { return this.rxdropsBase; }
        }

        public long RxdropsCum {
            get { return this.rxdropsCum; }
        }

        public long RxdropsLast {
            get { return this.rxdropsLast; }
        }

        public long RxdropsMax {
            get { return this.rxdropsMax; }
        }

        public long RxdropsMin {
            get { return this.rxdropsMin; }
        }

        public long RxdropsPer {
            get { return this.rxdropsPer; }
        }

        /// <summary>
        /// Can hold infinity or NaN when the loaded attribute was INF, -INF or NaN.
        /// </summary>
        public double RxdropsRate {
            get { return this.rxdropsRate; }
        }

        public ushort RxdropsSpct {
            get { return this.rxdropsSpct; }
        }

        /// <summary>
        /// Returns the unsplit list text; split it on commas to get the individual names.
        /// </summary>
        public string RxdropsThr {
            get { return this.rxdropsThr; }
        }

        public long RxdropsTr {
            get { return this.rxdropsTr; }
        }

        public long RxdropsTrBase {
            get { return this.rxdropsTrBase; }
        }

        /// <summary>
        /// Getters for the rxerrors group mirror the rxdrops getters one for one.
        /// </summary>
        public long RxerrorsAvg {
            get { return this.rxerrorsAvg; }
        }

        public long RxerrorsBase {
            get { return this.rxerrorsBase; }
        }

        public long RxerrorsCum {
            get { return this.rxerrorsCum; }
        }

        public long RxerrorsLast {
            get { return this.rxerrorsLast; }
        }

        public long RxerrorsMax {
            get { return this.rxerrorsMax; }
        }

        public long RxerrorsMin {
            get { return this.rxerrorsMin; }
        }

        public long RxerrorsPer {
            get { return this.rxerrorsPer; }
        }

        public double RxerrorsRate {
            get { return this.rxerrorsRate; }
        }

        public ushort RxerrorsSpct {
            get { return this.rxerrorsSpct; }
        }

        public string RxerrorsThr {
            get { return this.rxerrorsThr; }
        }

        public long RxerrorsTr {
            get { return this.rxerrorsTr; }
        }

        public long RxerrorsTrBase {
            get { return this.rxerrorsTrBase; }
        }

        /// <summary>
        /// Getters for the rxpackets group mirror the other two groups.
        /// </summary>
        public long RxpacketsAvg {
            get { return this.rxpacketsAvg; }
        }

        public long RxpacketsBase {
            get { return this.rxpacketsBase; }
        }

        public long RxpacketsCum {
            get { return this.rxpacketsCum; }
        }

        public long RxpacketsLast {
            get { return this.rxpacketsLast; }
        }

        public long RxpacketsMax {
            get { return this.rxpacketsMax; }
        }

        public long RxpacketsMin {
            get { return this.rxpacketsMin; }
        }

        public long RxpacketsPer {
            get { return this.rxpacketsPer; }
        }

        public double RxpacketsRate {
            get { return this.rxpacketsRate; }
        }

        public ushort RxpacketsSpct {
            get { return this.rxpacketsSpct; }
        }

        public string RxpacketsThr {
            get { return this.rxpacketsThr; }
        }

        public long RxpacketsTr {
            get { return this.rxpacketsTr; }
        }

        public long RxpacketsTrBase {
            get { return this.rxpacketsTrBase; }
        }

        /// <summary>
        /// Only appends to the inherited child list. Unlike the constructor that takes a parent, it
        /// does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates with the fixed element name vnsRxPkts1d, the same XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            WriteXml(w, "vnsRxPkts1d", option);
        }

        /// <summary>
        /// Writes one element named localName. Under WriteXmlOption.Dirty the element is skipped
        /// when IsDirty is false; when IsDirty is true the element is written with no attributes,
        /// because every attribute is guarded by option == All. Any other option value likewise
        /// writes no attributes. Children always follow through childWriteXml.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = Calranex.Aci.WriteXmlOption.All) {
            // The return comes before WriteStartElement, so nothing is emitted for a clean object,
            // not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            
            // Each attribute has its own All check, which keeps the output order fixed:
            // childAction, cnt, dn, lastCollOffset, the three timestamps, rn, the three counter
            // groups, then status.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }


            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString produces culture-independent text, so a count of 1200
                // appears as 1200 with no group separator, which XmlConvert.ToUInt16 in
                // LoadFromXml reads back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }


            if (option == WriteXmlOption.All) {
                // dn is written exactly as stored; when it is null or empty, the rn derivation
                // below falls back to the stored rn.
                w.WriteAttributeString("dn", this.dn);
            }


            if (option == WriteXmlOption.All) {
                // Written as an unsigned decimal, so it always reads back through
                // XmlConvert.ToUInt32.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }


            if (option == WriteXmlOption.All) {
                // When rn is null or empty and dn is set, the written rn is dn with everything up
                // to and including its last slash outside square brackets removed. The balancing
                // group d counts open brackets, and the conditional (?(d)(?!)) rejects a slash
                // while any bracket is still open. Example: dn uni/tn-a/rxp[x/y] gives rxp[x/y],
                // because the slash inside the brackets is skipped. A dn with no such slash does
                // not match and is written unchanged. The rn field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }


            if (option == WriteXmlOption.All) {
                // Int64 values go through XmlConvert.ToString, so negative values keep their minus
                // sign and read back through XmlConvert.ToInt64.
                w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(this.rxdropsAvg));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsBase", XmlConvert.ToString(this.rxdropsBase));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(this.rxdropsCum));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsLast", XmlConvert.ToString(this.rxdropsLast));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(this.rxdropsMax));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(this.rxdropsMin));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(this.rxdropsPer));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(this.rxdropsRate));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(this.rxdropsSpct));
            }


            if (option == WriteXmlOption.All) {
                // Written as stored, without any check against RxdropsThrMeta's pattern.
                w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(this.rxdropsTr));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxdropsTrBase", XmlConvert.ToString(this.rxdropsTrBase));
            }


            if (option == WriteXmlOption.All) {
                // The rxerrors attributes follow in the same suffix order as the rxdrops
                // attributes.
                w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(this.rxerrorsAvg));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsBase", XmlConvert.ToString(this.rxerrorsBase));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(this.rxerrorsCum));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsLast", XmlConvert.ToString(this.rxerrorsLast));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(this.rxerrorsMax));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(this.rxerrorsMin));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(this.rxerrorsPer));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(this.rxerrorsRate));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(this.rxerrorsSpct));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(this.rxerrorsTr));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxerrorsTrBase", XmlConvert.ToString(this.rxerrorsTrBase));
            }


            if (option == WriteXmlOption.All) {
                // The rxpackets attributes complete the three groups in the same suffix order.
                w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(this.rxpacketsAvg));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsBase", XmlConvert.ToString(this.rxpacketsBase));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(this.rxpacketsCum));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsLast", XmlConvert.ToString(this.rxpacketsLast));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(this.rxpacketsMax));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(this.rxpacketsMin));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(this.rxpacketsPer));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(this.rxpacketsRate));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(this.rxpacketsSpct));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(this.rxpacketsTr));
            }


            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rxpacketsTrBase", XmlConvert.ToString(this.rxpacketsTrBase));
            }


            if (option == WriteXmlOption.All) {
                // status is inherited, and although its meta is the only ReadWrite entry, it too
                // is written only under All.
                w.WriteAttributeString("status", this.status);
            }

            // Children go after all attributes because XmlWriter rejects attributes once element
            // content has begun; WriteEndElement then closes this element whether or not any
            // children were written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It first walks the attributes, then,
        /// unless the element was self-closing, reads child elements until the matching end tag,
        /// creating each child through ClassFactory and letting it load itself with the same
        /// handle. Fields whose attributes are absent keep their current values, so loading into an
        /// object that already holds data merges into it rather than resetting it.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false and a self-closing element could no longer be told
            // apart.
            bool isEmpty = r.IsEmptyElement;
            // SetHandle runs before any attribute or child is read; children receive the same
            // Acihandle argument further down.
            SetHandle(Acihandle);
            // Visits attributes in document order, so the dn attribute must come before rn for an
            // empty rn to be derived from the newly loaded dn.
            while (r.MoveToNextAttribute()) {
            // Any exception from the switch, such as a FormatException or OverflowException from
            // XmlConvert, is caught for that attribute alone, so one bad value does not stop the
            // remaining attributes from loading.
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "cnt":
                    // XmlConvert parsing is culture-independent and rejects values outside the
                    // target type, for example cnt=-1 for UInt16; the catch then keeps the text in
                    // xtraProperty.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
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
                    // Same derivation as in WriteXml: an empty rn attribute is replaced by the
                    // part of the already loaded dn after its last slash outside brackets, and if
                    // dn has not been read yet the empty value is kept. Unlike WriteXml, this
                    // stores the derived text in the rn field.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "rxdropsAvg":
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
                    // Accepts XML Schema double text such as 1.5E3, INF or NaN; a value written by
                    // WriteXml always parses back here.
                    this.rxdropsRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "rxdropsSpct":
                    this.rxdropsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "rxdropsThr":
                    // Stored without any check against RxdropsThrMeta's pattern, just like the
                    // other two Thr attributes.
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
                    this.status = r.Value;
                    break;
                // An unknown attribute is kept under the name returned by Utils.FirstCharUpper, so
                // it is not lost and can be read back from xtraProperty. If Add throws, the catch
                // assigns through the indexer instead.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }  }  catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; };
            }

            // A self-closing element has no children and no end tag, so returning here leaves the
            // reader on its last attribute for the caller's next Read.
            if (isEmpty) {
                return;
            }

            // Reads forward until the first end tag. This relies on each child's LoadFromXml
            // consuming its own end tag, as this method does, so the first EndElement seen here
            // belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and processing instructions between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The switch has only a default branch, so every child element, whatever its name,
                // is built by ClassFactory from the element name and added to child before it
                // loads.
                switch (r.Name) {
                    default:
                        AciBase child = ClassFactory.CreateObject(r.Name);
                        this.child.Add(child);
                        // The child reads its attributes and descendants from the current reader
                        // position and returns at its own end tag, so this loop continues with the
                        // next sibling.
                        child.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        /// <summary>
        /// Always returns the literal text None, because string.Format with no placeholders returns
        /// the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
