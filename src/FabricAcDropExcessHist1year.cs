/*
 * Holds one read-only record of drop and excess packet statistics, with percentage figures,
 * interval bounds and timestamps, and moves it to and from XML attributes. LoadFromXml fills the
 * private fields from the attributes of the reader's current element. Unknown or unparsable
 * attributes go into the inherited xtraProperty map, and each nested element becomes a child
 * object created through ClassFactory. WriteXml emits the same attribute names in a fixed order,
 * then passes nested children to childWriteXml. The static meta fields describe each attribute's
 * type, access kind and value pattern, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property here is get-only, and each field below is assigned only inside LoadFromXml.
    /// An instance made by either constructor therefore keeps default values, zero for numbers and
    /// null for strings, until it is loaded from XML.
    /// </summary>
    public class FabricAcDropExcessHist1year : ManagedObject
    {
        /// <summary>
        /// Read and written as a plain attribute string. Unlike the other attributes it has no
        /// entry in Meta, and its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as a 16-bit value, so an incoming cnt above 65535 makes XmlConvert.ToUInt16 throw.
        /// The raw text then goes to xtraProperty and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Cum, Max, Min and Per counters for both drop and excess packets are 64-bit
        /// unsigned. A negative or non-numeric attribute fails conversion and is kept only as text
        /// in xtraProperty.
        /// </summary>
        private ulong dropPktAvg;
        private ulong dropPktCum;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        /// <summary>
        /// Percentage Avg, Max and Min values are bytes, 0 to 255. An attribute such as "300"
        /// overflows XmlConvert.ToByte and lands in xtraProperty instead of here.
        /// </summary>
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Kept as raw text with no parsing in this class. DropPktPercentageThrMeta gives the
        /// pattern for its comma-separated form.
        /// </summary>
        private string dropPktPercentageThr;
        /// <summary>
        /// Signed byte, -128 to 127, so unlike the byte percentage fields above it can load a
        /// negative value such as "-5".
        /// </summary>
        private sbyte dropPktPercentageTr;
        /// <summary>
        /// XmlConvert reads and writes doubles in culture-independent text, including the spellings
        /// INF, -INF and NaN.
        /// </summary>
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        /// <summary>
        /// Signed 64-bit, unlike the unsigned counters beside it, so a negative value parses
        /// instead of falling into xtraProperty.
        /// </summary>
        private long dropPktTr;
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
        /// The naming value: MakeRn appends it to the relative-name prefix, and IndexMeta is the
        /// only meta with AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// 32-bit unsigned, so values up to 4294967295 load. A larger value overflows
        /// XmlConvert.ToUInt32 and is kept as text in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as the attribute text. Their metas give a
        /// timestamp pattern, but nothing in this class parses them into date values.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Has only the low four bits set. MarkDirty stores it whole into dirtyMask0 rather than
        /// setting one bit per field.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000Fu;

        /// <summary>
        /// Public, static and not readonly, so any caller can replace the array or its element.
        /// Meta receives its own separate array literal holding the same single privilege, so
        /// changes here do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin",};
        /// <summary>
        /// Each meta records the property name, the XML attribute name used by WriteXml and
        /// LoadFromXml, the CLR type of the field, a version marker and an access kind. The
        /// remaining arguments carry optional bounds, a value pattern and value lists, which most
        /// properties leave null or empty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Dn and Rn describe state inherited from ManagedObject rather than fields declared in
        /// this class. They are the only metas that pass 0 and 256 in the two slots the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern accepts a comma-separated list drawn from a fixed vocabulary. It allows up
        /// to 57 items each followed by a comma, then at most one final item without a comma. That
        /// gives zero to 58 items: "maxWarn,avgCrit" matches, and so does the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Same pattern as DropPktPercentageThrMeta. The four Thr metas share one vocabulary, so a
        /// change to it must be repeated in each.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// AccessType.Naming links this property to the {index} placeholder in the name template
        /// that Meta carries.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, and a literal T. It
        /// then takes hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction
        /// and an optional offset written only with a plus sign. ModTs alone also passes
        /// defaultValue and never in the list the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three comma-separated words
        /// from created, modified and deleted, for example "created,modified", or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});

        /// <summary>
        /// Combines several things into one descriptor: the class name, the element name that
        /// WriteXml writes, and the relative-name template that MakeRn follows. It also carries
        /// OutputOnly access, the admin privilege and every property meta declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1year", "fabricAcDropExcessHist1year", "HDfabricAcDropExcess1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin",},new AciPropertyMeta[]{CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );

        /// <summary>
        /// Leaves every field at its default and sets no parent. LoadFromXml is what fills the
        /// object, for example after ClassFactory.CreateObject builds it from an element name.
        /// </summary>
        public FabricAcDropExcessHist1year() : base()
        {
        }

        /// <summary>
        /// Links this object to pMo in both directions: first the parent reference, then
        /// registration in the parent's own collection. pMo must be non-null, because its
        /// AddManagedObject method is called.
        /// </summary>
        public FabricAcDropExcessHist1year(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns dirtyMask0 rather than or-ing bits into it, so any bits set there beyond the low
        /// four are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
            
        }
        
        /// <summary>
        /// Unlike the other getters, this one is not public; it is visible only to derived types
        /// and the same assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
              return this.childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
              return this.cnt;
            }
        }

        /// <summary>
        /// Each statistic getter returns the stored value exactly as loaded. None of them is
        /// computed or cross-checked here, so a Min greater than Max passes through unchanged.
        /// </summary>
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

        /// <summary>
        /// Returns the raw byte; no scaling to a fraction takes place.
        /// </summary>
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
        /// Returns the text as received. It is not checked against the meta pattern anywhere in
        /// this class.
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

        /// <summary>
        /// Returned as loaded; this class never derives the rate from the counters or from the
        /// interval bounds.
        /// </summary>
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
        /// Zero until an index attribute is loaded. In that state MakeRn still produces a name,
        /// ending in 0.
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
        /// Returns the raw timestamp text, or null if no modTs attribute was loaded.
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
        /// Appends mo to the inherited child list only. Unlike the pMo constructor, it does not set
        /// mo's parent reference, so mo keeps whatever parent link it had.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the element name fabricAcDropExcessHist1year, which matches the XML name in Meta,
        /// and forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricAcDropExcessHist1year", option);
        }

        /// <summary>
        /// localName lets a caller write these same attributes and children under a different
        /// element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty, an object whose IsDirty reports false writes nothing at
            // all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
        // Every attribute below is guarded by WriteXmlOption.All. Under any other option that gets
        // past the early return, the element is written with its children but with no attributes.
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if ((WriteXmlOption.All == option))
        {
            // Numbers are written through XmlConvert to get culture-independent text. The matching
            // XmlConvert.To call in LoadFromXml reads that text back into the same field type.
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(this.dropPktAvg));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktCum", XmlConvert.ToString(this.dropPktCum));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktMax", XmlConvert.ToString(this.dropPktMax));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktMin", XmlConvert.ToString(this.dropPktMin));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPer", XmlConvert.ToString(this.dropPktPer));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(this.dropPktPercentageAvg));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(this.dropPktPercentageMax));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(this.dropPktPercentageMin));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(this.dropPktPercentageSpct));
        }
        if ((WriteXmlOption.All == option))
        {
            // String fields are written as stored, with no check against the Thr pattern in their
            // meta.
            w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(this.dropPktPercentageTr));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktRate", XmlConvert.ToString(this.dropPktRate));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(this.dropPktSpct));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktThr", this.dropPktThr);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("dropPktTr", XmlConvert.ToString(this.dropPktTr));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(this.excessPktAvg));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktCum", XmlConvert.ToString(this.excessPktCum));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktMax", XmlConvert.ToString(this.excessPktMax));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktMin", XmlConvert.ToString(this.excessPktMin));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPer", XmlConvert.ToString(this.excessPktPer));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(this.excessPktPercentageAvg));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(this.excessPktPercentageMax));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(this.excessPktPercentageMin));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(this.excessPktPercentageSpct));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(this.excessPktPercentageTr));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktRate", XmlConvert.ToString(this.excessPktRate));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(this.excessPktSpct));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktThr", this.excessPktThr);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("excessPktTr", XmlConvert.ToString(this.excessPktTr));
        }
        if ((WriteXmlOption.All == option))
        {
            // Written like any other attribute. MakeRn builds the relative name from this same
            // field.
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if ((WriteXmlOption.All == option))
        {
            // When rn is empty but dn is set, rn is rebuilt by cutting dn up to its last slash
            // that is not inside square brackets. The balancing group d counts open brackets, and
            // the conditional fails while any remain open. For dn "a/b[x/y]/c", the greedy match
            // removes "a/b[x/y]/" and writes "c". A dn with no slash outside brackets is written
            // whole, because Replace finds no match.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if ((WriteXmlOption.All == option))
        {
            w.WriteAttributeString("status", this.status);
        }
            // childWriteXml gets the same option and runs after the last attribute, because an
            // XmlWriter accepts attributes only before an element's content begins.
            childWriteXml(w, option);
            // Closes the element opened above, so each call leaves the writer at the depth where
            // it started.
            w.WriteEndElement();
        }
            
        /// <summary>
        /// Expects the reader on this object's start element. On return the reader sits on the
        /// matching end element. For an empty element it stays on the last attribute, or on the
        /// element itself if there are no attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, because XmlReader.IsEmptyElement reports false
            // once the reader is positioned on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before any child exists, and the same handle is passed to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            // Visits attributes in document order. That order matters for rn, which reads this.dn
            // as loaded so far.
            while (r.MoveToNextAttribute()) 
            {
                // The try covers one attribute at a time, so a single bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    // Matches names case-sensitively and exactly as WriteXml spells them. An
                    // attribute named "Cnt" would therefore fall to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A conversion failure leaves the field unchanged and passes control
                            // to the catch below. For example, "abc" raises a FormatException and
                            // "70000" raises an OverflowException.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must arrive before an empty rn for the rn fallback to use it.
                            // WriteXml emits dn well before rn, so round-tripped XML satisfies
                            // this.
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
                            // ToSByte accepts a leading minus, so "-5" loads as -5, while "200"
                            // overflows and goes to xtraProperty.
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
                            // Loading index does not rebuild rn. rn comes only from its own
                            // attribute, or from dn when that attribute is empty.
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
                            // Same fallback as in WriteXml: an empty rn attribute is replaced by
                            // the tail of the dn already loaded. If dn is still null or empty, the
                            // empty text is kept as rn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Any attribute without a case above is kept as text in xtraProperty,
                            // under a key built from its name by Utils.FirstCharUpper. If Add
                            // throws, the catch stores the value again through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached after a failed conversion or a failed Add. The indexer assignment
                    // overwrites any earlier value under that key, so the last bad attribute for a
                    // name wins. The typed field keeps whatever it held before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither content nor an end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmptyElement)
                return;
            // Read moves off the attribute and walks forward through the element's content. Text,
            // comments and other nodes that are not elements are skipped without effect.
            while (r.Read()) 
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    // Returns with the reader on this element's end tag, so the caller's next Read
                    // continues after this element.
                    return;
                }
               if ((r.NodeType == XmlNodeType.Element))
               {
                 // The element name alone chooses the class through ClassFactory.
                 AciBase ch = ClassFactory.CreateObject(r.Name);
                 // The child is added to the list before it loads. It therefore stays in the list
                 // even if its LoadFromXml throws partway, since nothing here catches that
                 // exception.
                 this.child.Add(ch);
                 // The same reader and handle are passed down, so the child advances the shared
                 // reader through its own subtree before this loop reads again.
                 ch.LoadFromXml(r, Acihandle);
               }
            }
        }
        
        /// <summary>
        /// Builds the relative name from index alone, following the
        /// HDfabricAcDropExcess1year-{index} template in Meta. Index 7 gives
        /// "HDfabricAcDropExcess1year-7", and an object that was never loaded gives the suffix 0.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricAcDropExcess1year-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the literal text "None" whatever the object holds; the format call only copies
        /// its single argument.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", 
            "None");
        }
    }
}
