/*
 * Holds one read-only record of leaf and spine count statistics and moves it to and from XML.
 * LoadFromXml walks the element's attributes. It converts each known name into a typed private
 * field and puts unknown or unparseable ones in xtraProperty, then builds a child object through
 * ClassFactory for each nested element. WriteXml emits the same attribute names back through
 * XmlConvert so numbers round-trip, and then hands off to childWriteXml for the children. The
 * static AciPropertyMeta and AciMoMeta objects describe each property's type, access and pattern,
 * and the getters expose the parsed values; within this class only LoadFromXml assigns them.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Reflection.Emit;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;

namespace Calranex.Aci {
    /// <summary>
    /// Every public data property is get-only, so a caller fills an instance by calling LoadFromXml
    /// rather than by assigning properties.
    /// </summary>
    public class IsisTreeCalcNodeStats1h : ManagedObject {
        /// <summary>
        /// Raw childAction attribute text; it is read from and written to XML like the other
        /// properties but has no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Privilege names repeated in every property's doc text and again in Meta; Meta receives
        /// its own array literal rather than this field, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

        /// <summary>
        /// cnt
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Backs Cnt; its meta declares ushort while the range text on it, as on every property in
        /// this class, reads 0-4294967295, so a value above 65535 fails ToUInt16 in LoadFromXml and
        /// lands in xtraProperty instead.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// dn
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// lastCollOffset
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Backs LastCollOffset, parsed with ToUInt32; like the other counters it stays 0 when the
        /// attribute is absent, because nothing else in this class assigns it.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// leafCountAvg
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Leaf-count group: Avg, Base, Cum, Last, Max, Min and Per are uint fields that are
        /// parsed, stored and written back independently; no code here derives one from another, so
        /// their consistency rests entirely on the incoming XML.
        /// </summary>
        private uint leafCountAvg;

        /// <summary>
        /// leafCountBase
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountBase;

        /// <summary>
        /// leafCountCum
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountCum;

        /// <summary>
        /// leafCountLast
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountLast;

        /// <summary>
        /// leafCountMax
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountMax;

        /// <summary>
        /// leafCountMin
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountMin;

        /// <summary>
        /// leafCountPer
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint leafCountPer;

        /// <summary>
        /// leafCountRate
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// One of only two double fields, one in each group; XmlConvert writes and reads it in XML
        /// Schema form, so special values such as INF or NaN survive a round trip.
        /// </summary>
        private double leafCountRate;

        /// <summary>
        /// leafCountSpct
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// ushort like Cnt, so ToUInt16 in LoadFromXml accepts only 0 to 65535 for this field.
        /// </summary>
        private ushort leafCountSpct;

        /// <summary>
        /// leafCountThr
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Threshold text stored exactly as received. LeafCountThrMeta's pattern describes a
        /// comma-separated list of up to 58 names from a fixed vocabulary (up to 57 name-plus-comma
        /// repeats, then an optional final name), and the empty string matches it too. LoadFromXml
        /// does not test the value against that pattern.
        /// </summary>
        private string leafCountThr;

        /// <summary>
        /// leafCountTr
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Signed int, unlike the uint counters around it, so ToInt32 in LoadFromXml accepts
        /// negative text such as -3 here.
        /// </summary>
        private int leafCountTr;

        /// <summary>
        /// leafCountTrBase
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Parsed with ToUInt32 and kept separate from leafCountTr; no code in this class combines
        /// the two.
        /// </summary>
        private uint leafCountTrBase;

        /// <summary>
        /// modTs
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"},new[] {"0-4294967295"});

        /// <summary>
        /// Timestamp kept as a string. ModTsMeta's pattern describes YYYY-MM-DDTHH:MM:SS with an
        /// optional three-digit fraction and an optional +HH:MM offset, and the meta lists
        /// defaultValue and never as the constants for this property.
        /// </summary>
        private string modTs;

        /// <summary>
        /// repIntvEnd
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new[] {"0-4294967295"});

        /// <summary>
        /// Interval bounds share ModTs's pattern but list no constants; both are kept as raw text
        /// and never parsed into a date type in this class.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// repIntvStart
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new[] {"0-4294967295"});

        private string repIntvStart;

        /// <summary>
        /// rn
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// spineCountAvg
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Spine-count group mirrors the leaf-count group field for field, with the same types,
        /// meta settings and handling in WriteXml and LoadFromXml.
        /// </summary>
        private uint spineCountAvg;

        /// <summary>
        /// spineCountBase
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountBase;

        /// <summary>
        /// spineCountCum
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountCum;

        /// <summary>
        /// spineCountLast
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountLast;

        /// <summary>
        /// spineCountMax
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountMax;

        /// <summary>
        /// spineCountMin
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountMin;

        /// <summary>
        /// spineCountPer
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountPer;

        /// <summary>
        /// spineCountRate
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Second double field; formatted and parsed the same way as leafCountRate.
        /// </summary>
        private double spineCountRate;

        /// <summary>
        /// spineCountSpct
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// ushort like leafCountSpct, so it is limited to 0 to 65535 on parse.
        /// </summary>
        private ushort spineCountSpct;

        /// <summary>
        /// spineCountThr
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Same threshold pattern as LeafCountThrMeta; the text is stored and emitted without a
        /// check against it.
        /// </summary>
        private string spineCountThr;

        /// <summary>
        /// spineCountTr
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        /// <summary>
        /// Signed like leafCountTr, so negative values parse and are written back with their sign.
        /// </summary>
        private int spineCountTr;

        /// <summary>
        /// spineCountTrBase
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0],new[] {"0-4294967295"});

        private uint spineCountTrBase;

        /// <summary>
        /// status
        /// Access Privilege: access-protocol-l3, admin, fabric-protocol-l3, tenant-ext-protocol-l3, tenant-protocol-l3
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0],new[] {"0-4294967295"});


        /// <summary>
        /// Class-level description: output-only access, the XML name, and a 32-entry property list
        /// in alphabetical order. The list includes Dn, Rn and Status, whose values live in
        /// inherited dn, rn and status fields rather than fields declared here. StatusMeta is the
        /// only ReadWrite entry, and only DnMeta and RnMeta pass the numeric arguments 0 and 256.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats1h", "isisTreeCalcNodeStats1h", "CDisisTreeCalcNodeStats1h",
                    _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0],
                    new[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
                    new AciPropertyMeta[] {
                        CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta,
                        LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta,
                        LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta,
                        SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta,
                        SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta
                    });

        /// <summary>
        /// Value MarkDirty copies into dirtyMask0; 15 has its low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Leaves every field at its default (counters 0, strings null, no parent), so LoadFromXml
        /// is the usual next call.
        /// </summary>
        public IsisTreeCalcNodeStats1h() 
        {
        }

        /// <summary>
        /// Attaches the new object under pMo; pMo must not be null because AddManagedObject is
        /// called on it directly.
        /// </summary>
        public IsisTreeCalcNodeStats1h(ManagedObject pMo) 
        {
            // The parent link is set first, so the object already knows its parent when pMo
            // registers it.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bits outside FLD_MASK0 that
        /// were set before are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Internal-only access to the raw childAction text read from XML.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter below returns its field as last loaded, with no conversion or validation.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns 0 until a leafCountAvg attribute has been loaded successfully.
        /// </summary>
        public uint LeafCountAvg {
            get {
                return this.leafCountAvg;
            }
        }

        public uint LeafCountBase {
            get {
                return this.leafCountBase;
            }
        }

        public uint LeafCountCum {
            get {
                return this.leafCountCum;
            }
        }

        public uint LeafCountLast {
            get {
                return this.leafCountLast;
            }
        }

        public uint LeafCountMax {
            get {
                return this.leafCountMax;
            }
        }

        public uint LeafCountMin {
            get {
                return this.leafCountMin;
            }
        }

        public uint LeafCountPer {
            get {
                return this.leafCountPer;
            }
        }

        public double LeafCountRate {
            get {
                return this.leafCountRate;
            }
        }

        public ushort LeafCountSpct {
            get {
                return this.leafCountSpct;
            }
        }

        /// <summary>
        /// Returns the whole comma-separated threshold list as a single string; splitting it is
        /// left to the caller.
        /// </summary>
        public string LeafCountThr {
            get {
                return this.leafCountThr;
            }
        }

        public int LeafCountTr {
            get {
                return this.leafCountTr;
            }
        }

        public uint LeafCountTrBase {
            get {
                return this.leafCountTrBase;
            }
        }

        /// <summary>
        /// Returns the raw text, which may be one of the meta's constant words instead of a
        /// timestamp.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Spine getters follow the same pattern as the leaf getters above.
        /// </summary>
        public uint SpineCountAvg {
            get {
                return this.spineCountAvg;
            }
        }

        public uint SpineCountBase {
            get {
                return this.spineCountBase;
            }
        }

        public uint SpineCountCum {
            get {
                return this.spineCountCum;
            }
        }

        public uint SpineCountLast {
            get {
                return this.spineCountLast;
            }
        }

        public uint SpineCountMax {
            get {
                return this.spineCountMax;
            }
        }

        public uint SpineCountMin {
            get {
                return this.spineCountMin;
            }
        }

        public uint SpineCountPer {
            get {
                return this.spineCountPer;
            }
        }

        public double SpineCountRate {
            get {
                return this.spineCountRate;
            }
        }

        public ushort SpineCountSpct {
            get {
                return this.spineCountSpct;
            }
        }

        public string SpineCountThr {
            get {
                return this.spineCountThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the neighbouring uint getters.
        /// </summary>
        public int SpineCountTr {
            get {
                return this.spineCountTr;
            }
        }

        public uint SpineCountTrBase {
            get {
                return this.spineCountTrBase;
            }
        }

        /// <summary>
        /// Adds mo to the inherited child collection without setting its parent, unlike the
        /// constructor overload, which calls SetParentManagedObject and AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Convenience overload that supplies the element name isisTreeCalcNodeStats1h, the same
        /// XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "isisTreeCalcNodeStats1h", option);
        }

        /// <summary>
        /// Writes one element with this object's attributes and then its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under the Dirty option a clean object writes nothing at all, not even its children,
            // because this return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Any option other than All skips every attribute block below, so such a call writes a
            // bare element followed only by its children.
            w.WriteStartElement(localName);
            // Every attribute is guarded by the same All test, and the write order here follows
            // the alphabetical order of the properties in Meta, with childAction first.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert output is what ToUInt16 in LoadFromXml reads back, so cnt round-trips
                // exactly.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountAvg", System.Xml.XmlConvert.ToString(this.leafCountAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountBase", System.Xml.XmlConvert.ToString(this.leafCountBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountCum", System.Xml.XmlConvert.ToString(this.leafCountCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountLast", System.Xml.XmlConvert.ToString(this.leafCountLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountMax", System.Xml.XmlConvert.ToString(this.leafCountMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountMin", System.Xml.XmlConvert.ToString(this.leafCountMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountPer", System.Xml.XmlConvert.ToString(this.leafCountPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountRate", System.Xml.XmlConvert.ToString(this.leafCountRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountSpct", System.Xml.XmlConvert.ToString(this.leafCountSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Threshold text is written as stored, with no check against the pattern in
                // LeafCountThrMeta.
                w.WriteAttributeString("leafCountThr", this.leafCountThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountTr", System.Xml.XmlConvert.ToString(this.leafCountTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("leafCountTrBase", System.Xml.XmlConvert.ToString(this.leafCountTrBase));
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
                // When rn is empty but dn is set, rn is derived from dn. The regex matches the
                // longest prefix ending in a slash outside any square brackets, and replacing it
                // with nothing leaves the last segment. For dn a/b[x/y]/c the prefix is a/b[x/y]/
                // and rn becomes c. For a/b[x/y] the bracketed slash is skipped and rn becomes
                // b[x/y]. With no slash outside brackets the regex does not match and all of dn is
                // written. The derived value is not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountAvg", System.Xml.XmlConvert.ToString(this.spineCountAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountBase", System.Xml.XmlConvert.ToString(this.spineCountBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountCum", System.Xml.XmlConvert.ToString(this.spineCountCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountLast", System.Xml.XmlConvert.ToString(this.spineCountLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountMax", System.Xml.XmlConvert.ToString(this.spineCountMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountMin", System.Xml.XmlConvert.ToString(this.spineCountMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountPer", System.Xml.XmlConvert.ToString(this.spineCountPer));
            }
            if (option == WriteXmlOption.All)
            {
                // Same invariant double formatting as leafCountRate.
                w.WriteAttributeString("spineCountRate", System.Xml.XmlConvert.ToString(this.spineCountRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountSpct", System.Xml.XmlConvert.ToString(this.spineCountSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountThr", this.spineCountThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountTr", System.Xml.XmlConvert.ToString(this.spineCountTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spineCountTrBase", System.Xml.XmlConvert.ToString(this.spineCountTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // status is the last attribute, written before childWriteXml because XmlWriter
                // requires attributes to come before any element content.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, and the same option is passed on to them.
            childWriteXml(w, option);
            // Closes the element opened above; reached only when the Dirty early return did not
            // fire.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this element's attributes into fields, then reads child elements recursively until
        /// it reaches this element's own end tag; the reader must start positioned on the element's
        /// start tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute walk because IsEmptyElement reports false once the
            // reader sits on an attribute; this value decides whether to look for children at all.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored first and is passed down to each child in the loop below.
            this.SetHandle(Acihandle);
            // When MoveToNextAttribute returns false the reader stays on the last attribute, and
            // the later Read moves on to the element's content.
            while(r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so a failure on one attribute does
                // not stop the rest of the element from loading.
                try {	
                    // Names are matched case-sensitively as they appear in the XML, so an
                    // attribute spelled Cnt instead of cnt falls to the default branch.
                    switch(r.Name)
                {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                // Numeric cases convert with XmlConvert. On malformed or out-of-range text, for
                // example cnt="70000" beyond ushort's 65535, the conversion throws before
                // assignment. The field keeps its earlier value, and the catch below records the
                // raw text instead.
                case "cnt":
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lastCollOffset":
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountAvg":
                    this.leafCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountBase":
                    this.leafCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountCum":
                    this.leafCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountLast":
                    this.leafCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountMax":
                    this.leafCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountMin":
                    this.leafCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountPer":
                    this.leafCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "leafCountRate":
                    this.leafCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "leafCountSpct":
                    this.leafCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "leafCountThr":
                    this.leafCountThr = r.Value;
                    break;
                case "leafCountTr":
                    this.leafCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                case "leafCountTrBase":
                    this.leafCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                // Derives rn from dn only if dn has already been read; when the dn attribute comes
                // after an empty rn, rn stays empty here. The regex works as in WriteXml and keeps
                // the text after the last slash outside square brackets.
                case "rn":
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "spineCountAvg":
                    this.spineCountAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountBase":
                    this.spineCountBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountCum":
                    this.spineCountCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountLast":
                    this.spineCountLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountMax":
                    this.spineCountMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountMin":
                    this.spineCountMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountPer":
                    this.spineCountPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "spineCountRate":
                    this.spineCountRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                case "spineCountSpct":
                    this.spineCountSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                case "spineCountThr":
                    this.spineCountThr = r.Value;
                    break;
                case "spineCountTr":
                    this.spineCountTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                case "spineCountTrBase":
                    this.spineCountTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                case "status":
                    this.status = r.Value;
                    break;

                // Unrecognised attribute names go to xtraProperty under the key that
                // Utils.FirstCharUpper makes from the name.
                default:
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    // Reached when a conversion or the Add above throws; the raw text is stored
                    // under the same key through the indexer.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmpty)
            {
                return;
            }
            // Each child's LoadFromXml consumes input through its own end tag, so the first
            // EndElement seen at this level belongs to this element.
            while(r.Read())
            {
                // The load ends on this element's end tag, and the reader is left on it for the
                // caller's next Read.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the child's type from the element name, and the child is
                // added to the collection before it loads its own attributes and descendants.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciobj);
                // The same handle goes to each child, so the whole loaded subtree shares it.
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None; string.Format with no placeholders and no arguments returns
        /// the format string unchanged, so nothing is computed from this object's fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
