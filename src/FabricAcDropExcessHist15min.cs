/*
 * Holds a set of read-only drop and excess packet statistics and carries them as XML attributes
 * between the object and an XmlReader or XmlWriter. LoadFromXml fills the private fields from the
 * attributes of the current element, putting unknown names and values that fail to convert into
 * xtraProperty, then builds one child per nested element through ClassFactory. WriteXml writes
 * every field back as an attribute only under the All option, then writes the children through
 * childWriteXml. The static property metas and Meta describe the same attributes for generic code,
 * and MakeRn rebuilds the relative name from index. The public properties only read, so field
 * values change only through LoadFromXml.
 */
using Calranex.Aci;
using System.Xml;
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Every data field is private and has a getter only, so the attribute loop in LoadFromXml is
    /// the single place where these values are set.
    /// </summary>
    public class FabricAcDropExcessHist15min : ManagedObject {
        /// <summary>
        /// Holds the same single privilege that Meta lists. Because it is a public static array, a
        /// change to one of its elements is seen by every user of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin"};

        /// <summary>
        /// Read from the "childAction" attribute and written back only under WriteXmlOption.All. It
        /// is the one field without an AciPropertyMeta entry in Meta.
        /// </summary>
        private  string childAction;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so a value such as "70000" or "abc" throws. The catch
        /// then stores the raw text in xtraProperty, and cnt keeps its previous value, which is 0
        /// on a new object.
        /// </summary>
        private  ushort cnt;
        /// <summary>
        /// The ulong counters accept 0 to 18446744073709551615 through XmlConvert.ToUInt64. A
        /// negative value such as "-1" fails the conversion and ends up in xtraProperty.
        /// </summary>
        private  ulong dropPktAvg;
        private  ulong dropPktCum;
        private  ulong dropPktMax;
        private  ulong dropPktMin;
        private  ulong dropPktPer;
        /// <summary>
        /// The byte percentage fields accept only 0 to 255, so "300" fails in XmlConvert.ToByte and
        /// the raw text goes to xtraProperty.
        /// </summary>
        private  byte dropPktPercentageAvg;
        private  byte dropPktPercentageMax;
        private  byte dropPktPercentageMin;
        private  ushort dropPktPercentageSpct;
        /// <summary>
        /// The threshold strings are stored exactly as read. This class does not check them against
        /// the pattern in the matching meta.
        /// </summary>
        private  string dropPktPercentageThr;
        /// <summary>
        /// The sbyte fields take -128 to 127. The long fields further down take the full signed
        /// 64-bit range.
        /// </summary>
        private  sbyte dropPktPercentageTr;
        private  double dropPktRate;
        private  ushort dropPktSpct;
        private  string dropPktThr;
        private  long dropPktTr;
        private  ulong excessPktAvg;
        private  ulong excessPktCum;
        private  ulong excessPktMax;
        private  ulong excessPktMin;
        private  ulong excessPktPer;
        private  byte excessPktPercentageAvg;
        private  byte excessPktPercentageMax;
        private  byte excessPktPercentageMin;
        private  ushort excessPktPercentageSpct;
        private  string excessPktPercentageThr;
        private  sbyte excessPktPercentageTr;
        private  double excessPktRate;
        private  ushort excessPktSpct;
        private  string excessPktThr;
        private  long excessPktTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// meta with Naming access.
        /// </summary>
        private  ushort index;
        private  uint lastCollOffset;
        /// <summary>
        /// The three timestamp strings are kept as text. Nothing in this class parses them or
        /// checks them against the meta pattern.
        /// </summary>
        private  string modTs;
        private  string repIntvEnd;
        private  string repIntvStart;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Each meta pairs a display name, the XML attribute name and the CLR type of the matching
        /// field. The attribute name must equal the case label in LoadFromXml and the name used in
        /// WriteXml, or that value will not round-trip.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass the two numeric arguments 0u and 256u
        /// instead of nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list of names taken from the fixed set, such as
        /// "maxCrit,avgWarn": up to 57 names each followed by a comma, then at most one final name.
        /// Both parts may be absent, so an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same list pattern as DropPktPercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same list pattern as the two drop threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same list pattern as the other three threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta with Naming access, which matches the {index} placeholder in Meta's name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month and day, "T", then hours, minutes
        /// and seconds, an optional three-digit fraction and an optional "+hh:mm" offset. ModTsMeta
        /// is the only meta that also lists the names "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to its XML element name and to the relative-name template that MakeRn
        /// fills. The property list runs in the same alphabetical order as the attributes in
        /// WriteXml, with childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist15min", "fabricAcDropExcessHist15min", "HDfabricAcDropExcess15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Leaves every numeric field at 0 and every string field at null until LoadFromXml runs.
        /// </summary>
        public FabricAcDropExcessHist15min() : base() {
        }
        /// <summary>
        /// Links the new object to pMo, then registers it in pMo's children. pMo must not be null,
        /// because AddManagedObject is called on it.
        /// </summary>
        public FabricAcDropExcessHist15min( ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

         /// <summary>
         /// Replaces dirtyMask0 outright with FLD_MASK0 instead of combining bits into it.
         /// </summary>
         public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only accessor that is not public; it reads the field that LoadFromXml fills from
        /// "childAction".
        /// </summary>
        protected  internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Each getter returns its field unchanged, so a value that failed to convert on load shows
        /// up here as the earlier value, not as the text that was read.
        /// </summary>
        public  ushort Cnt { get { return cnt; } }
        public  ulong DropPktAvg { get { return dropPktAvg; } }
        public  ulong DropPktCum { get { return dropPktCum; } }
        public  ulong DropPktMax { get { return dropPktMax; } }
        public  ulong DropPktMin { get { return dropPktMin; } }
        public  ulong DropPktPer { get { return dropPktPer; } }
        public  byte DropPktPercentageAvg { get { return dropPktPercentageAvg; } }
        public  byte DropPktPercentageMax { get { return dropPktPercentageMax; } }
        public  byte DropPktPercentageMin { get { return dropPktPercentageMin; } }
        public  ushort DropPktPercentageSpct { get { return dropPktPercentageSpct; } }
        public  string DropPktPercentageThr { get { return dropPktPercentageThr; } }
        public  sbyte DropPktPercentageTr { get { return dropPktPercentageTr; } }
        public  double DropPktRate { get { return dropPktRate; } }
        public  ushort DropPktSpct { get { return dropPktSpct; } }
        public  string DropPktThr { get { return dropPktThr; } }
        public  long DropPktTr { get { return dropPktTr; } }
        public  ulong ExcessPktAvg { get { return excessPktAvg; } }
        public  ulong ExcessPktCum { get { return excessPktCum; } }
        public  ulong ExcessPktMax { get { return excessPktMax; } }
        public  ulong ExcessPktMin { get { return excessPktMin; } }
        public  ulong ExcessPktPer { get { return excessPktPer; } }
        public  byte ExcessPktPercentageAvg { get { return excessPktPercentageAvg; } }
        public  byte ExcessPktPercentageMax { get { return excessPktPercentageMax; } }
        public  byte ExcessPktPercentageMin { get { return excessPktPercentageMin; } }
        public  ushort ExcessPktPercentageSpct { get { return excessPktPercentageSpct; } }
        public  string ExcessPktPercentageThr { get { return excessPktPercentageThr; } }
        public  sbyte ExcessPktPercentageTr { get { return excessPktPercentageTr; } }
        public  double ExcessPktRate { get { return excessPktRate; } }
        public  ushort ExcessPktSpct { get { return excessPktSpct; } }
        public  string ExcessPktThr { get { return excessPktThr; } }
        public  long ExcessPktTr { get { return excessPktTr; } }
        /// <summary>
        /// The same value that MakeRn formats into the relative name.
        /// </summary>
        public  ushort Index { get { return index; } }
        public  uint LastCollOffset { get { return lastCollOffset; } }
        public  string ModTs { get { return modTs; } }
        public  string RepIntvEnd { get { return repIntvEnd; } }
        public  string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends to the child list only. Unlike the attaching constructor, it sets no parent
        /// link. The cast requires mo to be an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        { child.Add((AciBase)mo); }
    /// <summary>
    /// Uses the element name that LoadFromXml-based readers and Meta expect for this class.
    /// </summary>
    public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "fabricAcDropExcessHist15min", option);}

        /// <summary>
        /// Under All, writes the full element with every attribute. Under Dirty, writes nothing
        /// unless the object is dirty. Under any other option, writes the element and its children
        /// with none of these attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before WriteStartElement, so a clean object under Dirty produces no element
            // at all, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            { return; }
            // Under Dirty, every attribute line below is skipped, so a dirty object yields a bare
            // element that contains only what childWriteXml writes.
            w.WriteStartElement(localName);
            // String fields are written as they are. The numeric fields below go through
            // XmlConvert.ToString, which uses culture-independent formatting that LoadFromXml can
            // read back.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("childAction", childAction); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dn", dn); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(dropPktAvg)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktCum", XmlConvert.ToString(dropPktCum)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktMax", XmlConvert.ToString(dropPktMax)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktMin", XmlConvert.ToString(dropPktMin)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPer", XmlConvert.ToString(dropPktPer)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(dropPktPercentageAvg)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(dropPktPercentageMax)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(dropPktPercentageMin)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(dropPktPercentageSpct)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(dropPktPercentageTr)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktRate", XmlConvert.ToString(dropPktRate)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(dropPktSpct)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktThr", dropPktThr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("dropPktTr", XmlConvert.ToString(dropPktTr)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(excessPktAvg)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktCum", XmlConvert.ToString(excessPktCum)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktMax", XmlConvert.ToString(excessPktMax)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktMin", XmlConvert.ToString(excessPktMin)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPer", XmlConvert.ToString(excessPktPer)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(excessPktPercentageAvg)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(excessPktPercentageMax)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(excessPktPercentageMin)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(excessPktPercentageSpct)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(excessPktPercentageTr)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktRate", XmlConvert.ToString(excessPktRate)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(excessPktSpct)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktThr", excessPktThr); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("excessPktTr", XmlConvert.ToString(excessPktTr)); }
            // The written index lets a reader rebuild the same relative name through MakeRn.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("modTs", modTs); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
            if (WriteXmlOption.All == option) { w.WriteAttributeString("repIntvStart", repIntvStart); }
            // The same fallback as on load: with rn empty and dn
            // "a/b/HDfabricAcDropExcess15min-7", the written rn is "HDfabricAcDropExcess15min-7".
            if (WriteXmlOption.All == option) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn); }
            // Status is the last attribute, after rn, and must be written before childWriteXml
            // starts child elements, since an XmlWriter cannot add attributes once content has
            // begun.
            if (WriteXmlOption.All == option) { w.WriteAttributeString("status", status); }
            // Children get the same option, so under Dirty each child decides for itself whether
            // it writes anything.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on, then recursively loads
        /// nested elements. It returns once it has consumed this element's end tag, or straight
        /// after the attributes for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before moving onto the attributes, so the value describes the element
            // itself and not an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child exists and is passed to each child load, so the
            // whole subtree shares it.
            SetHandle(Acihandle);
            // Visits the attributes in document order, which matters for the rn fallback because
            // that fallback reads dn as set so far.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // Names are matched exactly and case-sensitively. "Cnt" with a capital letter
                    // falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value); break;
                        // dn must appear before rn on the element for the rn fallback below to see
                        // it.
                        case "dn": this.dn = r.Value; break;
                        case "dropPktAvg": this.dropPktAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPktCum": this.dropPktCum = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPktMax": this.dropPktMax = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPktMin": this.dropPktMin = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPktPer": this.dropPktPer = XmlConvert.ToUInt64(r.Value); break;
                        case "dropPktPercentageAvg": this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value); break;
                        case "dropPktPercentageMax": this.dropPktPercentageMax = XmlConvert.ToByte(r.Value); break;
                        case "dropPktPercentageMin": this.dropPktPercentageMin = XmlConvert.ToByte(r.Value); break;
                        case "dropPktPercentageSpct": this.dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "dropPktPercentageThr": this.dropPktPercentageThr = r.Value; break;
                        case "dropPktPercentageTr": this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value); break;
                        case "dropPktRate": this.dropPktRate = XmlConvert.ToDouble(r.Value); break;
                        case "dropPktSpct": this.dropPktSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "dropPktThr": this.dropPktThr = r.Value; break;
                        case "dropPktTr": this.dropPktTr = XmlConvert.ToInt64(r.Value); break;
                        case "excessPktAvg": this.excessPktAvg = XmlConvert.ToUInt64(r.Value); break;
                        case "excessPktCum": this.excessPktCum = XmlConvert.ToUInt64(r.Value); break;
                        case "excessPktMax": this.excessPktMax = XmlConvert.ToUInt64(r.Value); break;
                        case "excessPktMin": this.excessPktMin = XmlConvert.ToUInt64(r.Value); break;
                        case "excessPktPer": this.excessPktPer = XmlConvert.ToUInt64(r.Value); break;
                        case "excessPktPercentageAvg": this.excessPktPercentageAvg = XmlConvert.ToByte(r.Value); break;
                        case "excessPktPercentageMax": this.excessPktPercentageMax = XmlConvert.ToByte(r.Value); break;
                        case "excessPktPercentageMin": this.excessPktPercentageMin = XmlConvert.ToByte(r.Value); break;
                        case "excessPktPercentageSpct": this.excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "excessPktPercentageThr": this.excessPktPercentageThr = r.Value; break;
                        case "excessPktPercentageTr": this.excessPktPercentageTr = XmlConvert.ToSByte(r.Value); break;
                        case "excessPktRate": this.excessPktRate = XmlConvert.ToDouble(r.Value); break;
                        case "excessPktSpct": this.excessPktSpct = XmlConvert.ToUInt16(r.Value); break;
                        case "excessPktThr": this.excessPktThr = r.Value; break;
                        case "excessPktTr": this.excessPktTr = XmlConvert.ToInt64(r.Value); break;
                        // An index above 65535 fails ToUInt16 and goes to xtraProperty, which
                        // leaves index and therefore MakeRn unchanged.
                        case "index": this.index = XmlConvert.ToUInt16(r.Value); break;
                        case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "repIntvEnd": this.repIntvEnd = r.Value; break;
                        case "repIntvStart": this.repIntvStart = r.Value; break;
                        // When rn is empty and dn is known, rn becomes dn with everything up to
                        // its last slash outside square brackets removed. For dn "a/rn-[x/y]", the
                        // slash inside the brackets is skipped and rn becomes "rn-[x/y]". A dn
                        // with no slash matches nothing, so rn is the whole dn.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        // An unrecognised attribute is kept in xtraProperty, keyed by its name
                        // after Utils.FirstCharUpper.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch(Exception e)
                {
                    // Reached when a conversion throws or when Add throws. Assigning through the
                    // indexer stores the raw text under the same key as the default branch, and
                    // the field that failed keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (isEmptyElement) { return; }
            // Each Read moves past the previous node. A child's own LoadFromXml consumes that
            // child's end tag before control returns here.
            while (r.Read())
            {
                // The first end tag seen at this level belongs to this element, so loading stops
                // here.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The element name selects the class to create, so a nested element is loaded as
                // whatever type ClassFactory returns for that name.
                AciBase _mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its LoadFromXml throws, the partly
                // filled child stays in the list.
                child.Add(_mo);
                _mo.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Fills Meta's name template from index. For index 12, this returns
        /// "HDfabricAcDropExcess15min-12".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricAcDropExcess15min-{0}",index.ToString());
        }
    
        /// <summary>
        /// Returns the literal "None" whatever the object's state, because string.Format with no
        /// arguments gives back its format string.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
