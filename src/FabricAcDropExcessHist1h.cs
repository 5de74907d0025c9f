/*
 * Holds one read-only statistics object whose drop and excess packet counters, percentages, trend
 * values, threshold lists and reporting timestamps arrive as XML attributes. LoadFromXml copies
 * each attribute into a typed private field and sends unknown or unparsable attributes to
 * xtraProperty. It then builds one child object through ClassFactory for each nested element.
 * WriteXml reverses this: with WriteXmlOption.All it writes every field as an attribute and then
 * the children, and with WriteXmlOption.Dirty it writes nothing unless IsDirty() is true. The
 * static AciPropertyMeta fields and Meta describe the same attributes and the relative-name
 * template that MakeRn fills from index.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// The typed fields declared below are assigned only inside LoadFromXml. dn, rn, status, child,
    /// xtraProperty and dirtyMask0 are used here but not declared in this class, so they come from
    /// the ManagedObject base chain.
    /// </summary>
    public class FabricAcDropExcessHist1h : ManagedObject
    {
        /// <summary>
        /// childAction is read and written like any other attribute, but it has no entry in Meta's
        /// property list. It is exposed only through the protected internal ChildAction property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit, even though CntMeta lists
        /// 0-4294967295. For example, "70000" throws an overflow, the catch in LoadFromXml stores
        /// "70000" in xtraProperty, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// This and the next four fields, plus the five matching excessPkt fields, are ulong and
        /// parsed with XmlConvert.ToUInt64. A negative text such as "-1" cannot parse and ends up
        /// in xtraProperty instead.
        /// </summary>
        private ulong dropPktAvg;
        private ulong dropPktCum;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        /// <summary>
        /// The three percentage fields per counter family are bytes read with XmlConvert.ToByte, so
        /// 0 to 255 parse. "256" fails and is kept only as raw text in xtraProperty.
        /// </summary>
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        /// <summary>
        /// ushort, read with XmlConvert.ToUInt16 like cnt, with the same 65535 ceiling.
        /// </summary>
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Threshold fields are kept as the raw attribute text. LoadFromXml does not test them
        /// against the list pattern in the matching Meta entry.
        /// </summary>
        private string dropPktPercentageThr;
        /// <summary>
        /// sbyte, so XmlConvert.ToSByte accepts -128 to 127 and "200" goes to xtraProperty. The
        /// drop and excess Tr fields for raw counts are long instead.
        /// </summary>
        private sbyte dropPktPercentageTr;
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        private long dropPktTr;
        /// <summary>
        /// The excessPkt fields mirror the dropPkt fields one for one, in name suffix, type and
        /// parsing rule.
        /// </summary>
        private ulong excessPktAvg;
        private ulong excessPktCum;
        private ulong excessPktMax;
        private ulong excessPktMin;
        private ulong excessPktPer;
        private byte excessPktPercentageAvg;
        private byte excessPktPercentageMax;
        private byte excessPktPercentageMin;
        private ushort excessPktPercentageSpct;
        private string excessPktPercentageThr;
        private sbyte excessPktPercentageTr;
        private double excessPktRate;
        private ushort excessPktSpct;
        private string excessPktThr;
        private long excessPktTr;
        /// <summary>
        /// index is the only input to MakeRn and the only property whose meta uses the Naming
        /// access type. Changing it changes the relative name this object reports.
        /// </summary>
        private ushort index;
        /// <summary>
        /// uint read with XmlConvert.ToUInt32, the one field here whose type covers the full
        /// 0-4294967295 range listed in its meta.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two repIntv fields stay as text. Nothing in this class parses them into a
        /// date type, so any string the source sends is stored as given.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Four low bits set. MarkDirty copies this into dirtyMask0. The new modifier hides a
        /// member of the same name in the base chain.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0FU;

        /// <summary>
        /// Holds the same single privilege string that Meta receives in its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each entry pairs the property name with the XML attribute name that WriteXml and
        /// LoadFromXml use, plus the CLR type of the matching field. Every entry here passes
        /// _VersionMeta.Version102j and the same "0-4294967295" range array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots the other
        /// entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// A comma-separated token list: up to 57 "token," groups followed by an optional final
        /// token. For example, "maxCrit,avgWarn" matches as one "maxCrit," group plus "avgWarn",
        /// and the empty string also matches because both parts are optional. The pattern has no ^
        /// or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Same threshold-list pattern as DropPktPercentageThrMeta, applied to dropPktThr.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Same threshold-list pattern again, for the excess percentage threshold.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Same threshold-list pattern, for excessPktThr.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// The only Naming property. Status is the only ReadWrite entry, and every other entry is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Timestamp shape: four-digit year, month 01-12, two-digit day, 24-hour time, optional
        /// ".mmm" milliseconds, and an optional offset introduced by "+". This entry also passes
        /// the two strings "defaultValue" and "never" where RepIntvEndMeta and RepIntvStartMeta
        /// pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// Up to two "word," groups and then an optional last word, each word being created,
        /// modified or deleted. For example, "created,modified" matches as one group plus a final
        /// word.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class to the element name "fabricAcDropExcessHist1h", which WriteXml uses by
        /// default, and to the rn template "HDfabricAcDropExcess1h-{index}", which MakeRn
        /// reproduces. The list holds 39 property metas in alphabetical order, so a new field needs
        /// an entry here as well as in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1h",
                                                              "fabricAcDropExcessHist1h",
                                                              "HDfabricAcDropExcess1h-{index}",
                                                              _VersionMeta.Version102j,
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[] {  },
                                                              new string[] { "admin", },
                                                              new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
                                                            );

        /// <summary>
        /// Read-only view of the childAction attribute. It is not public, which matches its absence
        /// from the property meta list.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Like every property below, this getter only returns the field. The value reflects the
        /// last successful parse in LoadFromXml, or 0 if the attribute never arrived or failed to
        /// parse.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong DropPktAvg
        {
            get
            {
                return this.dropPktAvg;
            }
        }

        public ulong DropPktCum
        {
            get
            {
                return this.dropPktCum;
            }
        }

        public ulong DropPktMax
        {
            get
            {
                return this.dropPktMax;
            }
        }

        public ulong DropPktMin
        {
            get
            {
                return this.dropPktMin;
            }
        }

        public ulong DropPktPer
        {
            get
            {
                return this.dropPktPer;
            }
        }

        public byte DropPktPercentageAvg
        {
            get
            {
                return this.dropPktPercentageAvg;
            }
        }

        public byte DropPktPercentageMax
        {
            get
            {
                return this.dropPktPercentageMax;
            }
        }

        public byte DropPktPercentageMin
        {
            get
            {
                return this.dropPktPercentageMin;
            }
        }

        public ushort DropPktPercentageSpct
        {
            get
            {
                return this.dropPktPercentageSpct;
            }
        }

        /// <summary>
        /// Returns null when the attribute was absent, because string fields start as null and only
        /// LoadFromXml assigns them.
        /// </summary>
        public string DropPktPercentageThr
        {
            get
            {
                return this.dropPktPercentageThr;
            }
        }

        public sbyte DropPktPercentageTr
        {
            get
            {
                return this.dropPktPercentageTr;
            }
        }

        public double DropPktRate
        {
            get
            {
                return this.dropPktRate;
            }
        }

        public ushort DropPktSpct
        {
            get
            {
                return this.dropPktSpct;
            }
        }

        public string DropPktThr
        {
            get
            {
                return this.dropPktThr;
            }
        }

        public long DropPktTr
        {
            get
            {
                return this.dropPktTr;
            }
        }

        public ulong ExcessPktAvg
        {
            get
            {
                return this.excessPktAvg;
            }
        }

        public ulong ExcessPktCum
        {
            get
            {
                return this.excessPktCum;
            }
        }

        public ulong ExcessPktMax
        {
            get
            {
                return this.excessPktMax;
            }
        }

        public ulong ExcessPktMin
        {
            get
            {
                return this.excessPktMin;
            }
        }

        public ulong ExcessPktPer
        {
            get
            {
                return this.excessPktPer;
            }
        }

        public byte ExcessPktPercentageAvg
        {
            get
            {
                return this.excessPktPercentageAvg;
            }
        }

        public byte ExcessPktPercentageMax
        {
            get
            {
                return this.excessPktPercentageMax;
            }
        }

        public byte ExcessPktPercentageMin
        {
            get
            {
                return this.excessPktPercentageMin;
            }
        }

        public ushort ExcessPktPercentageSpct
        {
            get
            {
                return this.excessPktPercentageSpct;
            }
        }

        public string ExcessPktPercentageThr
        {
            get
            {
                return this.excessPktPercentageThr;
            }
        }

        public sbyte ExcessPktPercentageTr
        {
            get
            {
                return this.excessPktPercentageTr;
            }
        }

        public double ExcessPktRate
        {
            get
            {
                return this.excessPktRate;
            }
        }

        public ushort ExcessPktSpct
        {
            get
            {
                return this.excessPktSpct;
            }
        }

        public string ExcessPktThr
        {
            get
            {
                return this.excessPktThr;
            }
        }

        public long ExcessPktTr
        {
            get
            {
                return this.excessPktTr;
            }
        }

        /// <summary>
        /// The naming value. MakeRn formats it into the relative name, so index 3 yields
        /// "HDfabricAcDropExcess1h-3".
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Raw timestamp text, in the shape ModTsMeta describes when the source follows it. It is
        /// not converted or validated on load.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Leaves every field at its default (zero for numbers, null for strings) and attaches no
        /// parent. A later LoadFromXml call fills the fields.
        /// </summary>
        public FabricAcDropExcessHist1h()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's list, so the
        /// parent sees a child that already knows its parent. A null pMo throws no later than the
        /// pMo.AddManagedObject call.
        /// </summary>
        public FabricAcDropExcessHist1h(Calranex.Aci.ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with all four FLD_MASK0 bits rather than OR-ing them in, marking
        /// the whole object dirty at once.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills from nested elements and that
        /// WriteXml hands to childWriteXml. The object is cast to AciBase before it is added.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            child.Add(((AciBase)mo));
        }

        /// <summary>
        /// Delegates to the named overload with the element name that matches Meta, so both
        /// overloads produce identical output apart from the tag.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcDropExcessHist1h", option);
        }

        /// <summary>
        /// Every attribute write below is guarded by option == All. Any other option writes only
        /// the element tag and its children, and Dirty writes nothing at all when IsDirty() is
        /// false.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object under Dirty leaves no empty
            // element in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction, dn, the threshold strings, the timestamps and status are passed
                // through as stored, while numeric fields go through XmlConvert.ToString so they
                // use the invariant XML format that LoadFromXml reads back.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(this.dropPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString(this.dropPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString(this.dropPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString(this.dropPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString(this.dropPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(this.dropPktPercentageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(this.dropPktPercentageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(this.dropPktPercentageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(this.dropPktPercentageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(this.dropPktPercentageTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString(this.dropPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(this.dropPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktThr", this.dropPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString(this.dropPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(this.excessPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString(this.excessPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString(this.excessPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString(this.excessPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString(this.excessPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(this.excessPktPercentageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(this.excessPktPercentageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(this.excessPktPercentageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(this.excessPktPercentageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(this.excessPktPercentageTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString(this.excessPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(this.excessPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktThr", this.excessPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString(this.excessPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the relative name is derived from dn. The regex
                // walks from the start, pushing group d on "[" and popping it on "]". The
                // (?(d)(?!)) test rejects any point inside brackets, and the greedy loop then
                // stops at the last "/" outside brackets and deletes everything up to it. For
                // example, "a/b-[x/y]/HDfabricAcDropExcess1h-3" becomes "HDfabricAcDropExcess1h-3"
                // because the slash inside "[x/y]" is skipped. A dn with no such slash is returned
                // unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes because XmlWriter cannot add an attribute
            // once element content has started. Moving this call above any WriteAttributeString
            // would make that write throw.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then reads nested elements as
        /// children until this element's end tag. The reader is expected to sit on the element
        /// start.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes because IsEmptyElement reports false once the
            // reader is positioned on an attribute. Reading it later would make "<x a='1'/>" look
            // non-empty and send the loop below past this element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed unchanged to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            // The loop body is the whole try/catch, so each attribute is parsed in its own try.
            // One bad value affects only that attribute, and the loop moves on to the next one.
            while(r.MoveToNextAttribute())  
            try
            { 
                switch (r.Name) 
                {
                   case "childAction":
                       this.childAction = r.Value;
                       break;
                   case "cnt":
                       this.cnt = XmlConvert.ToUInt16(r.Value);
                       break;
                   case "dn":
                       this.dn = r.Value;
                       break;
                   case "dropPktAvg":
                       this.dropPktAvg = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "dropPktCum":
                       this.dropPktCum = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "dropPktMax":
                       this.dropPktMax = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "dropPktMin":
                       this.dropPktMin = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "dropPktPer":
                       this.dropPktPer = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "dropPktPercentageAvg":
                       this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
                       break;
                   case "dropPktPercentageMax":
                       this.dropPktPercentageMax = XmlConvert.ToByte(r.Value);
                       break;
                   case "dropPktPercentageMin":
                       this.dropPktPercentageMin = XmlConvert.ToByte(r.Value);
                       break;
                   case "dropPktPercentageSpct":
                       this.dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                       break;
                   case "dropPktPercentageThr":
                       this.dropPktPercentageThr = r.Value;
                       break;
                   case "dropPktPercentageTr":
                       this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
                       break;
                   case "dropPktRate":
                       this.dropPktRate = XmlConvert.ToDouble(r.Value);
                       break;
                   case "dropPktSpct":
                       this.dropPktSpct = XmlConvert.ToUInt16(r.Value);
                       break;
                   case "dropPktThr":
                       this.dropPktThr = r.Value;
                       break;
                   case "dropPktTr":
                       this.dropPktTr = XmlConvert.ToInt64(r.Value);
                       break;
                   case "excessPktAvg":
                       this.excessPktAvg = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "excessPktCum":
                       this.excessPktCum = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "excessPktMax":
                       this.excessPktMax = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "excessPktMin":
                       this.excessPktMin = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "excessPktPer":
                       this.excessPktPer = XmlConvert.ToUInt64(r.Value);
                       break;
                   case "excessPktPercentageAvg":
                       this.excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
                       break;
                   case "excessPktPercentageMax":
                       this.excessPktPercentageMax = XmlConvert.ToByte(r.Value);
                       break;
                   case "excessPktPercentageMin":
                       this.excessPktPercentageMin = XmlConvert.ToByte(r.Value);
                       break;
                   case "excessPktPercentageSpct":
                       this.excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                       break;
                   case "excessPktPercentageThr":
                       this.excessPktPercentageThr = r.Value;
                       break;
                   case "excessPktPercentageTr":
                       this.excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
                       break;
                   case "excessPktRate":
                       this.excessPktRate = XmlConvert.ToDouble(r.Value);
                       break;
                   case "excessPktSpct":
                       this.excessPktSpct = XmlConvert.ToUInt16(r.Value);
                       break;
                   case "excessPktThr":
                       this.excessPktThr = r.Value;
                       break;
                   case "excessPktTr":
                       this.excessPktTr = XmlConvert.ToInt64(r.Value);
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
                   case "repIntvEnd":
                       this.repIntvEnd = r.Value;
                       break;
                   case "repIntvStart":
                       this.repIntvStart = r.Value;
                       break;
                   case "rn":
                       // Uses this.dn only if the dn attribute came earlier in the attribute
                       // order. If rn="" arrives before dn, dn is still unset, so the condition
                       // fails and rn keeps the empty value read. The regex is the same one
                       // WriteXml uses.
                       this.rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                       break;
                   case "status":
                       this.status = r.Value;
                       break;
                   default:
                       // Unrecognised attribute names are kept as text, keyed by
                       // Utils.FirstCharUpper of the attribute name, so data without a matching
                       // field is not lost.
                       this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                } 
            } 
            catch
            { 
                // Reached when a conversion throws, for example "300" for a byte field, or if Add
                // throws. The indexer stores or overwrites the raw value under the same key form
                // the default case uses, and the typed field keeps whatever value it had before.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            } 
            // A self-closing element has no children or end tag, so returning here leaves the
            // reader where the attribute loop stopped and lets the caller continue.
            if (isEmptyElement)
            {
                return;
            }
            // The first EndElement seen ends this object. That works only if each child's
            // LoadFromXml consumes its own subtree through its own end tag, otherwise a child's
            // end tag would stop this loop early.
            while (r.Read())
            {      
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped, so only elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) 
                {
                    continue;
                }

                // The element name selects the type ClassFactory builds. The child is added to the
                // list before its LoadFromXml runs, so it stays in the list even if loading it
                // throws.
                AciBase base1 = ClassFactory.CreateObject(r.Name);
                child.Add(base1);
                base1.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Rebuilds the relative name from index alone, following the "{index}" template in Meta.
        /// For example, index 12 gives "HDfabricAcDropExcess1h-12", and a never-loaded object gives
        /// "HDfabricAcDropExcess1h-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"HDfabricAcDropExcess1h-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments and no braces returns its format text unchanged, so this
        /// always yields the literal "None" regardless of any parent set through the constructor.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
