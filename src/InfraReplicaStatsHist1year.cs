/*
 * Models one read-only statistics record with two parallel families of counters, persT and replT,
 * plus interval bounds and bookkeeping fields, and moves it to and from XML. The static
 * constructor builds one AciPropertyMeta per attribute and then a single AciMoMeta listing all 27
 * of them with the naming pattern and the privileges. LoadFromXml fills the private fields from
 * the attributes of the current element and keeps any unknown or unparsable attribute in
 * xtraProperty. It then builds child objects through ClassFactory until the closing tag. WriteXml
 * writes the same attributes back, then the children, and MakeRn rebuilds the relative name from
 * index. The fields declared here are assigned only in LoadFromXml, because every property has a
 * getter and no setter.
 */
using System;
using System.Xml;
namespace Calranex.Aci {
/// <summary>
/// dn, rn, status, child, xtraProperty, dirtyMask0 and the handle and parent methods used below are
/// not declared here; they come through the ManagedObject base chain, and this class adds the
/// statistics fields and their XML mapping.
/// </summary>
public class InfraReplicaStatsHist1year : ManagedObject {
        /// <summary>
        /// Written and read like the other attributes, but it has no AciPropertyMeta, so it is
        /// missing from the 27-entry property list in Meta.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads here; for example cnt="70000"
        /// fails conversion, lands in xtraProperty, and leaves this field at its previous value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, so 4 gives
        /// "HDinfraReplicaStats1year-4". It is a ushort like cnt.
        /// </summary>
        private ushort index;

        /// <summary>
        /// Parsed as uint, so any value from 0 to 4294967295 loads; a negative value throws in
        /// conversion and goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the timestamp
        /// pattern stored in ModTsMeta.
        /// </summary>
        private string modTs;

        /// <summary>
        /// First of nine persT fields that match the nine replT fields below one for one in type:
        /// five uint counters, a double rate, a ushort spct, a string threshold list and a signed
        /// int trend.
        /// </summary>
        private uint persTAvg;

        private uint persTCum;

        private uint persTMax;

        private uint persTMin;

        private uint persTPer;

        /// <summary>
        /// A double rather than an integer; XmlConvert handles it in both directions, so the text
        /// does not depend on the current culture, and 2.5 is written as "2.5" even where the comma
        /// is the decimal mark.
        /// </summary>
        private double persTRate;

        private ushort persTSpct;

        /// <summary>
        /// Comma-separated threshold names kept as raw text; PersTThrMeta carries the pattern the
        /// list is expected to match, but no check happens on load.
        /// </summary>
        private string persTThr;

        /// <summary>
        /// One of only two signed fields, together with replTTr; ToInt32 parses it, so a negative
        /// value such as "-3" loads normally.
        /// </summary>
        private int persTTr;

        /// <summary>
        /// Start and end of the reporting interval as raw timestamp text; no conversion to DateTime
        /// happens anywhere in this class.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The replT block repeats the persT block's types, parsing and write order exactly, so a
        /// change to one block usually needs the same change in the other.
        /// </summary>
        private uint replTAvg;

        private uint replTCum;

        private uint replTMax;

        private uint replTMin;

        private uint replTPer;

        private double replTRate;

        private ushort replTSpct;

        private string replTThr;

        private int replTTr;

        
/// <summary>
/// MarkDirty copies this value into dirtyMask0 as a whole; 15 has its four low bits set.
/// </summary>
private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Holds the same two privilege names that Meta receives, but as a separate array, so
        /// editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                        "admin",
                        "fabric-equipment"};
        /// <summary>
        /// Each meta field starts null here and is replaced in the static constructor, which the
        /// runtime runs after these initializers and before the class is first used.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = null;

        public static readonly AciPropertyMeta DnMeta = null;

        public static readonly AciPropertyMeta IndexMeta = null;

        public static readonly AciPropertyMeta LastCollOffsetMeta = null;

        public static readonly AciPropertyMeta ModTsMeta = null;

        public static readonly AciPropertyMeta PersTAvgMeta = null;

        public static readonly AciPropertyMeta PersTCumMeta = null;

        public static readonly AciPropertyMeta PersTMaxMeta = null;

        public static readonly AciPropertyMeta PersTMinMeta = null;

        public static readonly AciPropertyMeta PersTPerMeta = null;

        public static readonly AciPropertyMeta PersTRateMeta = null;

        public static readonly AciPropertyMeta PersTSpctMeta = null;

        public static readonly AciPropertyMeta PersTThrMeta = null;

        public static readonly AciPropertyMeta PersTTrMeta = null;

        public static readonly AciPropertyMeta RepIntvEndMeta = null;

        public static readonly AciPropertyMeta RepIntvStartMeta = null;

        public static readonly AciPropertyMeta ReplTAvgMeta = null;

        public static readonly AciPropertyMeta ReplTCumMeta = null;

        public static readonly AciPropertyMeta ReplTMaxMeta = null;

        public static readonly AciPropertyMeta ReplTMinMeta = null;

        public static readonly AciPropertyMeta ReplTPerMeta = null;

        public static readonly AciPropertyMeta ReplTRateMeta = null;

        public static readonly AciPropertyMeta ReplTSpctMeta = null;

        public static readonly AciPropertyMeta ReplTThrMeta = null;

        public static readonly AciPropertyMeta ReplTTrMeta = null;

        public static readonly AciPropertyMeta RnMeta = null;

        public static readonly AciPropertyMeta StatusMeta = null;

        /// <summary>
        /// Built last in the static constructor, from the property metas already assigned above it.
        /// </summary>
        public static readonly AciMoMeta Meta = null;
/// <summary>
/// Leaves every field declared here at its default, 0 for numbers and null for strings, until
/// LoadFromXml fills them; it registers with no parent.
/// </summary>
public InfraReplicaStatsHist1year() {
        }
        /// <summary>
        /// Builds the metadata in a fixed order: one AciPropertyMeta per attribute, each from a
        /// local read-only list, the single read-write entry "0-4294967295" and an optional regex,
        /// then Meta. The order matters because Meta's array reads the static fields at the moment
        /// it is built; moving that construction above any property meta would put null into its
        /// list.
        /// </summary>
        static InfraReplicaStatsHist1year() {
                string[] CntReadOnlyValues = new string[0];
                string[] CntReadWriteValues = new string[] {
                        "0-4294967295"};
                string CntRegexString = null;
                // The meta's declared type is ushort, the same as the cnt field and its ToUInt16
                // parse.
                CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, CntRegexString, CntReadOnlyValues, CntReadWriteValues);

                string[] DnReadOnlyValues = new string[0];
                string[] DnReadWriteValues = new string[] {
                        "0-4294967295"};
                string DnRegexString = null;
                // Dn and Rn are the only metas that pass 0 and 256 in the two arguments every
                // other meta leaves null.
                DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, DnRegexString, DnReadOnlyValues, DnReadWriteValues);

                string[] IndexReadOnlyValues = new string[0];
                string[] IndexReadWriteValues = new string[] {
                        "0-4294967295"};
                string IndexRegexString = null;
                // Index is the only property with AccessType.Naming; Status is ReadWrite and every
                // other property is ReadOnly.
                IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, IndexRegexString, IndexReadOnlyValues, IndexReadWriteValues);

                string[] LastCollOffsetReadOnlyValues = new string[0];
                string[] LastCollOffsetReadWriteValues = new string[] {
                        "0-4294967295"};
                string LastCollOffsetRegexString = null;
                LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, LastCollOffsetRegexString, LastCollOffsetReadOnlyValues, LastCollOffsetReadWriteValues);

                // ModTs is the only property whose read-only list is not empty; it holds the two
                // literal values "defaultValue" and "never" alongside the timestamp pattern.
                string[] ModTsReadOnlyValues = new string[] {
                        "defaultValue",
                        "never"};
                string[] ModTsReadWriteValues = new string[] {
                        "0-4294967295"};
                // Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
                // minutes and seconds 00 to 59, then an optional dot with three digits and an
                // optional +hh:mm offset.
                string ModTsRegexString = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";
                ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ModTsRegexString, ModTsReadOnlyValues, ModTsReadWriteValues);

                string[] PersTAvgReadOnlyValues = new string[0];
                string[] PersTAvgReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTAvgRegexString = null;
                PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTAvgRegexString, PersTAvgReadOnlyValues, PersTAvgReadWriteValues);

                string[] PersTCumReadOnlyValues = new string[0];
                string[] PersTCumReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTCumRegexString = null;
                PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTCumRegexString, PersTCumReadOnlyValues, PersTCumReadWriteValues);

                string[] PersTMaxReadOnlyValues = new string[0];
                string[] PersTMaxReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTMaxRegexString = null;
                PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTMaxRegexString, PersTMaxReadOnlyValues, PersTMaxReadWriteValues);

                string[] PersTMinReadOnlyValues = new string[0];
                string[] PersTMinReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTMinRegexString = null;
                PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTMinRegexString, PersTMinReadOnlyValues, PersTMinReadWriteValues);

                string[] PersTPerReadOnlyValues = new string[0];
                string[] PersTPerReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTPerRegexString = null;
                PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTPerRegexString, PersTPerReadOnlyValues, PersTPerReadWriteValues);

                string[] PersTRateReadOnlyValues = new string[0];
                string[] PersTRateReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTRateRegexString = null;
                // PersTRateMeta and ReplTRateMeta are the only metas typed as double, matching
                // their fields.
                PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTRateRegexString, PersTRateReadOnlyValues, PersTRateReadWriteValues);

                string[] PersTSpctReadOnlyValues = new string[0];
                string[] PersTSpctReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTSpctRegexString = null;
                PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTSpctRegexString, PersTSpctReadOnlyValues, PersTSpctReadWriteValues);

                string[] PersTThrReadOnlyValues = new string[0];
                string[] PersTThrReadWriteValues = new string[] {
                        "0-4294967295"};
                // Threshold-list pattern: up to 57 names each followed by a comma, then at most
                // one more name, so a list holds at most 58 names and the empty string also fits.
                // For example "maxCrit,avgWarn" matches as one comma-ended name plus a final name.
                string PersTThrRegexString = "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}";
                PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTThrRegexString, PersTThrReadOnlyValues, PersTThrReadWriteValues);

                string[] PersTTrReadOnlyValues = new string[0];
                string[] PersTTrReadWriteValues = new string[] {
                        "0-4294967295"};
                string PersTTrRegexString = null;
                // Typed as signed int, matching persTTr and its ToInt32 parse.
                PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, PersTTrRegexString, PersTTrReadOnlyValues, PersTTrReadWriteValues);

                string[] RepIntvEndReadOnlyValues = new string[0];
                string[] RepIntvEndReadWriteValues = new string[] {
                        "0-4294967295"};
                // Same timestamp pattern as ModTs; RepIntvStart below uses it too.
                string RepIntvEndRegexString = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";
                RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, RepIntvEndRegexString, RepIntvEndReadOnlyValues, RepIntvEndReadWriteValues);

                string[] RepIntvStartReadOnlyValues = new string[0];
                string[] RepIntvStartReadWriteValues = new string[] {
                        "0-4294967295"};
                string RepIntvStartRegexString = "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?";
                RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, RepIntvStartRegexString, RepIntvStartReadOnlyValues, RepIntvStartReadWriteValues);

                string[] ReplTAvgReadOnlyValues = new string[0];
                string[] ReplTAvgReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTAvgRegexString = null;
                ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTAvgRegexString, ReplTAvgReadOnlyValues, ReplTAvgReadWriteValues);

                string[] ReplTCumReadOnlyValues = new string[0];
                string[] ReplTCumReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTCumRegexString = null;
                ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTCumRegexString, ReplTCumReadOnlyValues, ReplTCumReadWriteValues);

                string[] ReplTMaxReadOnlyValues = new string[0];
                string[] ReplTMaxReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTMaxRegexString = null;
                ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTMaxRegexString, ReplTMaxReadOnlyValues, ReplTMaxReadWriteValues);

                string[] ReplTMinReadOnlyValues = new string[0];
                string[] ReplTMinReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTMinRegexString = null;
                ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTMinRegexString, ReplTMinReadOnlyValues, ReplTMinReadWriteValues);

                string[] ReplTPerReadOnlyValues = new string[0];
                string[] ReplTPerReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTPerRegexString = null;
                ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTPerRegexString, ReplTPerReadOnlyValues, ReplTPerReadWriteValues);

                string[] ReplTRateReadOnlyValues = new string[0];
                string[] ReplTRateReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTRateRegexString = null;
                ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTRateRegexString, ReplTRateReadOnlyValues, ReplTRateReadWriteValues);

                string[] ReplTSpctReadOnlyValues = new string[0];
                string[] ReplTSpctReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTSpctRegexString = null;
                ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTSpctRegexString, ReplTSpctReadOnlyValues, ReplTSpctReadWriteValues);

                string[] ReplTThrReadOnlyValues = new string[0];
                string[] ReplTThrReadWriteValues = new string[] {
                        "0-4294967295"};
                // Same threshold-name pattern as PersTThr, kept as its own copy of the string.
                string ReplTThrRegexString = "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}";
                ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTThrRegexString, ReplTThrReadOnlyValues, ReplTThrReadWriteValues);

                string[] ReplTTrReadOnlyValues = new string[0];
                string[] ReplTTrReadWriteValues = new string[] {
                        "0-4294967295"};
                string ReplTTrRegexString = null;
                ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, ReplTTrRegexString, ReplTTrReadOnlyValues, ReplTTrReadWriteValues);

                string[] RnReadOnlyValues = new string[0];
                string[] RnReadWriteValues = new string[] {
                        "0-4294967295"};
                string RnRegexString = null;
                // Rn gets the same 0 and 256 arguments as Dn.
                RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, RnRegexString, RnReadOnlyValues, RnReadWriteValues);

                string[] StatusReadOnlyValues = new string[0];
                string[] StatusReadWriteValues = new string[] {
                        "0-4294967295"};
                // Status pattern: up to three of created, modified and deleted joined by commas,
                // such as "created,modified"; the empty string also fits.
                string StatusRegexString = "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}";
                // Status is the only property created with AccessType.ReadWrite.
                StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, StatusRegexString, StatusReadOnlyValues, StatusReadWriteValues);

                // Ties the class together: the class name, the XML element name that WriteXml also
                // uses, the naming pattern whose {index} slot MakeRn fills, OutputOnly access, an
                // empty list, the two privileges and all 27 property metas in alphabetical order.
                // Adding a property means raising the 27 too, since the compiler rejects an array
                // size that differs from its initializer count.
                Meta = new AciMoMeta("InfraReplicaStatsHist1year", "infraReplicaStatsHist1year", "HDinfraReplicaStats1year-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0] {
                    }, new string[2] {
                        "admin",
                        "fabric-equipment"}, new AciPropertyMeta[27] {
                            CntMeta,
                            DnMeta,
                            IndexMeta,
                            LastCollOffsetMeta,
                            ModTsMeta,
                            PersTAvgMeta,
                            PersTCumMeta,
                            PersTMaxMeta,
                            PersTMinMeta,
                            PersTPerMeta,
                            PersTRateMeta,
                            PersTSpctMeta,
                            PersTThrMeta,
                            PersTTrMeta,
                            RepIntvEndMeta,
                            RepIntvStartMeta,
                            ReplTAvgMeta,
                            ReplTCumMeta,
                            ReplTMaxMeta,
                            ReplTMinMeta,
                            ReplTPerMeta,
                            ReplTRateMeta,
                            ReplTSpctMeta,
                            ReplTThrMeta,
                            ReplTTrMeta,
                            RnMeta,
                            StatusMeta});
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of OR-ing bits in, so any bit outside the value 15
        /// that was set before is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, so only subclasses and code in the same assembly can read it; like
        /// every getter here it has no setter, and the value comes only from LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Each getter returns its stored field with no conversion, so a field whose attribute was
        /// never loaded reads as 0.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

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

        /// <summary>
        /// Returns the raw text as loaded, or null when no modTs attribute was read.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        public uint PersTAvg {
            get {
                return persTAvg;
            }
        }

        public uint PersTCum {
            get {
                return persTCum;
            }
        }

        public uint PersTMax {
            get {
                return persTMax;
            }
        }

        public uint PersTMin {
            get {
                return persTMin;
            }
        }

        public uint PersTPer {
            get {
                return persTPer;
            }
        }

        /// <summary>
        /// Returns the double exactly as XmlConvert parsed it, which can be NaN or an infinity if
        /// the XML held "NaN" or "INF".
        /// </summary>
        public double PersTRate {
            get {
                return persTRate;
            }
        }

        public ushort PersTSpct {
            get {
                return persTSpct;
            }
        }

        public string PersTThr {
            get {
                return persTThr;
            }
        }

        public int PersTTr {
            get {
                return persTTr;
            }
        }

        /// <summary>
        /// Raw text or null; a caller that parses it as a date has to handle the absent case
        /// itself.
        /// </summary>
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

        public uint ReplTAvg {
            get {
                return replTAvg;
            }
        }

        public uint ReplTCum {
            get {
                return replTCum;
            }
        }

        public uint ReplTMax {
            get {
                return replTMax;
            }
        }

        public uint ReplTMin {
            get {
                return replTMin;
            }
        }

        public uint ReplTPer {
            get {
                return replTPer;
            }
        }

        public double ReplTRate {
            get {
                return replTRate;
            }
        }

        public ushort ReplTSpct {
            get {
                return replTSpct;
            }
        }

        public string ReplTThr {
            get {
                return replTThr;
            }
        }

        public int ReplTTr {
            get {
                return replTTr;
            }
        }

        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then registers this object with
        /// pMo. Both steps finish before the constructor returns, so the parent already lists the
        /// object while its fields still hold their defaults.
        /// </summary>
        public InfraReplicaStatsHist1year(Calranex.Aci.ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only appends mo to child; unlike the pMo constructor it calls no parent-setting method,
        /// so mo's own parent link is left as it was.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            child.Add((Calranex.Aci.AciBase)(mo));
        }

        /// <summary>
        /// Supplies the element name "infraReplicaStatsHist1year", the same XML name given to Meta,
        /// and hands the work to the overload below with the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraReplicaStatsHist1year", option);
        }

        /// <summary>
        /// With option Dirty and IsDirty false nothing is written, not even the element. Every
        /// attribute below is guarded by option == All, so any other option writes the bare element
        /// with no attributes of its own, followed by whatever childWriteXml writes for the
        /// children under the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Attributes are written in the meta order with childAction first; numbers go
                // through XmlConvert, so their text is culture-invariant and reads back with the
                // matching XmlConvert.To* calls in LoadFromXml.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTThr", persTThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTThr", replTThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
            }
            // Brackets matter in the derivation: a slash inside square brackets does not count,
            // and the balancing group d rejects any match ending inside a bracket, so "a/[b/c]"
            // yields "[b/c]", not "c]".
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, rn is derived by removing everything up to the
                // last slash of dn. For example, "x/y/HDinfraReplicaStats1year-4" gives
                // "HDinfraReplicaStats1year-4". A dn without a slash is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // status is written as stored, under the same All-only guard as the read-only
            // attributes, although its meta is the only ReadWrite one.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after its attributes and before the end
            // tag, and they receive the option unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element: attributes are read first, then child elements
        /// until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute moves the reader onto an attribute, where
            // IsEmptyElement no longer describes the element. Despite the variable's name, true
            // means the element is self-closing and has nothing inside to read.
            bool containsElement = r.IsEmptyElement;
            // The handle is set before any parsing and is passed on to each child's LoadFromXml
            // below.
            SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, which matters for rn: its
            // derivation uses dn as it stands at that point.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is by exact, case-sensitive attribute name; any name not listed
                    // falls to the default branch.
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
                    case "index":
                        // A value over 65535 throws in ToUInt16 and is caught below, so index
                        // keeps its previous value and MakeRn goes on using it.
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "persTAvg":
                        this.persTAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persTCum":
                        this.persTCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persTMax":
                        this.persTMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persTMin":
                        this.persTMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persTPer":
                        this.persTPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "persTRate":
                        this.persTRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "persTSpct":
                        this.persTSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "persTThr":
                        this.persTThr = r.Value;
                        break;
                    case "persTTr":
                        // ToInt32 accepts a leading minus sign; a value outside the int range
                        // throws and is caught below.
                        this.persTTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "replTAvg":
                        this.replTAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "replTCum":
                        this.replTCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "replTMax":
                        this.replTMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "replTMin":
                        this.replTMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "replTPer":
                        this.replTPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "replTRate":
                        this.replTRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "replTSpct":
                        this.replTSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "replTThr":
                        this.replTThr = r.Value;
                        break;
                    case "replTTr":
                        this.replTTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "rn":
                        // When the rn attribute is empty, dn is used only if the dn attribute came
                        // earlier in this loop or dn was set before the call; if dn is also null
                        // or empty, rn keeps the empty text read.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept in xtraProperty under a key made from the
                        // name by Utils.FirstCharUpper; if Add throws, the catch below stores the
                        // value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so reading stops after the attributes.
            if (containsElement) {
                return;
            }
            // Reads until this element's end tag. Each child's own LoadFromXml has to consume that
            // child's subtree; otherwise its nested elements would come back through this loop and
            // be added as children of this object.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    continue;
                }
                // The child type is chosen from the element name by ClassFactory, and the child
                // joins child before it loads, so it is listed even if its own loading throws.
                AciBase autoVar0 = ClassFactory.CreateObject(r.Name);
                child.Add(autoVar0);
                autoVar0.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the {index} slot of Meta's naming pattern, so index 12 gives
        /// "HDinfraReplicaStats1year-12".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDinfraReplicaStats1year-{0}", index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments and no braces returns its format text unchanged, so this
        /// returns the literal "None" for every object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }

}
