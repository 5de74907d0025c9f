/*
 * Holds one record of txpackets, txdrops and txerrors statistics as a managed object that is read
 * from XML and written back to XML. Each counter family has Avg, Cum, Max, Min, Per, Rate, Spct,
 * Thr and Tr values, plus cnt, index, lastCollOffset and three timestamp strings. Static
 * AciPropertyMeta fields describe every attribute, and Meta gathers them with the element name and
 * the rn pattern. LoadFromXml copies attributes into the private fields and keeps unknown or
 * unparsable ones in xtraProperty. It then builds child objects through ClassFactory, and WriteXml
 * emits the same attribute names followed by the children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on ManagedObject for dn, rn, status, child, xtraProperty, dirtyMask0 and the helpers
    /// SetHandle, SetParentManagedObject, IsDirty and childWriteXml. This class adds 36 property
    /// descriptors, the fields behind them, and the element-specific XML reading and writing.
    /// </summary>
    public class VnsTxPktsHist1w : ManagedObject
    {
        /// <summary>
        /// Holds the single privilege admin, the same value passed as the privilege list in Meta
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        /// <summary>
        /// Each descriptor passes, in order, the C# property name, the XML attribute name, the
        /// field's CLR type, a version marker, an access type, two slots, an optional validation
        /// pattern, an extra string array and a range string. Here the two slots are null, there is
        /// no pattern and the array is empty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only descriptors that fill the two slots after the access type, with 0
        /// and 256. Neither value has a backing field in this class: dn and rn are inherited and
        /// are copied as plain strings.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Index is the only descriptor marked AccessType.Naming. Its value fills the {index}
        /// placeholder in Meta's rn pattern, and MakeRn formats the same field.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset",typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, a two-digit month and day, a T, and hh:mm:ss,
        /// optionally followed by three-digit milliseconds and a +hh:mm offset. ModTs is the only
        /// descriptor here whose extra array is filled, with defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never", }, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but without the extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same pattern and empty extra array as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is derived from dn when it arrives empty; see the regular expression in WriteXml and
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite descriptor. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, such as created,modified, and also matches an empty string.
        /// LoadFromXml and WriteXml copy status as text without applying this pattern.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The txdrops group has nine descriptors: long for Avg, Cum, Max, Min, Per and Tr, double
        /// for Rate, ushort for Spct and string for Thr. The txerrors and txpackets groups below
        /// repeat that layout exactly.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows a comma-separated list drawn from one fixed set of names: up to 57
        /// entries each followed by a comma, then at most one final entry, so a list holds at most
        /// 58 entries, for example maxCrit,avgWarn. This class stores the text as read and does not
        /// check it against the pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same name set and list form as TxdropsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate",typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct",typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// Same name set and list form as TxdropsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr",typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr",typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});


        /// <summary>
        /// Binds the class name, the XML element name used by WriteXml, the rn pattern that MakeRn
        /// reproduces, OutputOnly access and the admin privilege. The array lists all 36
        /// descriptors in alphabetical order. childAction, though read and written as an attribute,
        /// has no descriptor here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1w","vnsTxPktsHist1w","HDvnsTxPkts1w-{index}",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TxdropsAvgMeta,TxdropsCumMeta,TxdropsMaxMeta,TxdropsMinMeta,TxdropsPerMeta,TxdropsRateMeta,TxdropsSpctMeta,TxdropsThrMeta,TxdropsTrMeta,TxerrorsAvgMeta,TxerrorsCumMeta,TxerrorsMaxMeta,TxerrorsMinMeta,TxerrorsPerMeta,TxerrorsRateMeta,TxerrorsSpctMeta,TxerrorsThrMeta,TxerrorsTrMeta,TxpacketsAvgMeta,TxpacketsCumMeta,TxpacketsMaxMeta,TxpacketsMinMeta,TxpacketsPerMeta,TxpacketsRateMeta,TxpacketsSpctMeta,TxpacketsThrMeta,TxpacketsTrMeta});

        #region _private
        /// <summary>
        /// These fields are assigned only in LoadFromXml. Until then numbers stay 0 and strings
        /// null, so a fresh instance serializes numbers as "0" and strings as empty attribute
        /// values.
        /// </summary>
        private ushort cnt = 0;
        /// <summary>
        /// Read and written under the attribute name childAction, but exposed only through the
        /// protected internal ChildAction property.
        /// </summary>
        private string childAction = null;
        private ushort index = 0;
        /// <summary>
        /// Declared uint, unlike the ushort and long fields around it, so LoadFromXml parses it
        /// with XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset = 0;
        private string modTs = null;
        private string repIntvEnd = null;
        private string repIntvStart = null;
        private long txdropsAvg = 0;
        private long txdropsCum = 0;
        private long txdropsMax = 0;
        private long txdropsMin = 0;
        private long txdropsPer = 0;
        /// <summary>
        /// The three Rate fields are the only doubles; XmlConvert writes and reads them in
        /// invariant form, including INF, -INF and NaN.
        /// </summary>
        private double txdropsRate = 0;
        /// <summary>
        /// Spct fields are ushort, so a loaded value above 65535 cannot be stored here and ends up
        /// in xtraProperty instead.
        /// </summary>
        private ushort txdropsSpct = 0;
        /// <summary>
        /// Thr fields hold the raw comma-separated name list exactly as read.
        /// </summary>
        private string txdropsThr = null;
        private long txdropsTr = 0;
        private long txerrorsAvg = 0;
        private long txerrorsCum = 0;
        private long txerrorsMax = 0;
        private long txerrorsMin = 0;
        private long txerrorsPer = 0;
        private double txerrorsRate = 0;
        private ushort txerrorsSpct = 0;
        private string txerrorsThr = null;
        private long txerrorsTr = 0;
        private long txpacketsAvg = 0;
        private long txpacketsCum = 0;
        private long txpacketsMax = 0;
        private long txpacketsMin = 0;
        private long txpacketsPer = 0;
        private double txpacketsRate = 0;
        private ushort txpacketsSpct = 0;
        private string txpacketsThr = null;
        private long txpacketsTr = 0;

        private static Dictionary<string, int> propertyIndex;
        #endregion
        /// <summary>
        /// Sets the low four bits of the first dirty word; no other mask is defined in this class.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        
        
        
        /// <summary>
        /// Assigns rather than ORs the mask, so bits above the low four in dirtyMask0 are cleared.
        /// WriteXml with the Dirty option consults IsDirty but still writes no attributes, because
        /// every attribute is guarded by the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and to this assembly. It returns the last childAction
        /// attribute read, or null if none was read.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Getter only. Like every property below, it returns the field LoadFromXml set, unchanged
        /// and without conversion.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }

        }

        /// <summary>
        /// With no setter, the rn built by MakeRn depends entirely on the index attribute that was
        /// loaded.
        /// </summary>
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

        /// <summary>
        /// Returns the raw attribute text; nothing here parses it as a date or checks it against
        /// ModTsMeta's pattern.
        /// </summary>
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

        public long TxdropsAvg
        {
            get
            {
                return txdropsAvg;
            }

        }

        public long TxdropsCum
        {
            get
            {
                return txdropsCum;
            }

        }

        public long TxdropsMax
        {
            get
            {
                return txdropsMax;
            }

        }

        public long TxdropsMin
        {
            get
            {
                return txdropsMin;
            }

        }

        public long TxdropsPer
        {
            get
            {
                return txdropsPer;
            }

        }

        public double TxdropsRate
        {
            get
            {
                return txdropsRate;
            }

        }

        /// <summary>
        /// Attribute text that does not fit a ushort, such as 70000, leaves this at its previous
        /// value.
        /// </summary>
        public ushort TxdropsSpct
        {
            get
            {
                return txdropsSpct;
            }

        }

        /// <summary>
        /// Raw text such as maxCrit,avgWarn; callers must split it themselves.
        /// </summary>
        public string TxdropsThr
        {
            get
            {
                return txdropsThr;
            }

        }

        public long TxdropsTr
        {
            get
            {
                return txdropsTr;
            }

        }

        public long TxerrorsAvg
        {
            get
            {
                return txerrorsAvg;
            }

        }

        public long TxerrorsCum
        {
            get
            {
                return txerrorsCum;
            }

        }

        public long TxerrorsMax
        {
            get
            {
                return txerrorsMax;
            }

        }

        public long TxerrorsMin
        {
            get
            {
                return txerrorsMin;
            }

        }

        public long TxerrorsPer
        {
            get
            {
                return txerrorsPer;
            }

        }

        public double TxerrorsRate
        {
            get
            {
                return txerrorsRate;
            }

        }

        public ushort TxerrorsSpct
        {
            get
            {
                return txerrorsSpct;
            }

        }

        public string TxerrorsThr
        {
            get
            {
                return txerrorsThr;
            }

        }

        public long TxerrorsTr
        {
            get
            {
                return txerrorsTr;
            }

        }

        public long TxpacketsAvg
        {
            get
            {
                return txpacketsAvg;
            }

        }

        public long TxpacketsCum
        {
            get
            {
                return txpacketsCum;
            }

        }

        public long TxpacketsMax
        {
            get
            {
                return txpacketsMax;
            }

        }

        public long TxpacketsMin
        {
            get
            {
                return txpacketsMin;
            }

        }

        public long TxpacketsPer
        {
            get
            {
                return txpacketsPer;
            }

        }

        public double TxpacketsRate
        {
            get
            {
                return txpacketsRate;
            }

        }

        public ushort TxpacketsSpct
        {
            get
            {
                return txpacketsSpct;
            }

        }

        public string TxpacketsThr
        {
            get
            {
                return txpacketsThr;
            }

        }

        public long TxpacketsTr
        {
            get
            {
                return txpacketsTr;
            }

        }


        /// <summary>
        /// Leaves every field at its default and sets no parent. This is the instance state
        /// LoadFromXml starts from.
        /// </summary>
        public VnsTxPktsHist1w()
        {
        }

        /// <summary>
        /// Appends to the inherited child collection without touching the child's parent link.
        /// LoadFromXml fills the same collection, and WriteXml hands it on through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        #region Ctor

        /// <summary>
        /// Links in both directions: this record first records pMo as its parent, then pMo
        /// registers this record. pMo must not be null, since AddManagedObject is called on it.
        /// </summary>
        public VnsTxPktsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        /// <summary>
        /// Writes under the element name vnsTxPktsHist1w, the same name given in Meta, so the
        /// output can be loaded back by a reader that expects that element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPktsHist1w", option);
        }

        /// <summary>
        /// Every attribute write is guarded by option == All. Any other option produces a bare
        /// start tag, then the children, then the end tag, and the Dirty option skips a clean
        /// object entirely.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            
            // With the Dirty option, a clean record writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlWriter writes a null value as an empty string, so an unloaded childAction
                // comes out as childAction="".
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes integers in culture-invariant digits, matching the XmlConvert
                // parsers LoadFromXml uses.
                w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
            }
            if (option == WriteXmlOption.All)
            {
                // dn lives in the base class; a null dn is written as an empty value.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString((index)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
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
                // When rn is empty and dn is not, rn is taken from dn by removing the longest
                // leading part that ends in a slash outside square brackets. For example,
                // a/[b/c]/HDvnsTxPkts1w-3 gives HDvnsTxPkts1w-3, and a/[b/c] gives [b/c], because
                // the slash inside the brackets does not count. If dn has no such slash, the
                // replace matches nothing and dn is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString((txdropsAvg)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString((txdropsCum)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString((txdropsMax)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString((txdropsMin)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString((txdropsPer)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString((txdropsRate)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString((txdropsSpct)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsThr", this.txdropsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString((txdropsTr)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString((txerrorsAvg)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString((txerrorsCum)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString((txerrorsMax)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString((txerrorsMin)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString((txerrorsPer)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString((txerrorsRate)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString((txerrorsSpct)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString((txerrorsTr)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString((txpacketsAvg)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString((txpacketsCum)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString((txpacketsMax)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString((txpacketsMin)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString((txpacketsPer)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString((txpacketsRate)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString((txpacketsSpct)));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString((txpacketsTr)));
            }

            // Children are written inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this record's start element. It fills fields from
        /// attributes, then loads any child elements, passing Acihandle down to each one.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;

            // The handle is stored before any attribute or child is processed.
            SetHandle(Acihandle);

            #region Attributes
            // Visits each attribute once in document order. When the loop ends, the reader sits on
            // the last attribute, and the first Read below moves past it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matches names exactly and case-sensitively; any other spelling falls to the
                    // default case.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or does
                            // not fit 0 to 65535. The catch then keeps the raw text and leaves cnt
                            // unchanged.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // index drives MakeRn, so a bad index attribute leaves index at 0 and
                            // MakeRn yields HDvnsTxPkts1w-0.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            // Parsed as uint, so any negative text falls to the catch.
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
                            // Same derivation from dn as in WriteXml, but it uses dn as already
                            // loaded. If the dn attribute comes after an empty rn, this.dn is
                            // still unset at this point, and rn stays as the empty value read.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
                            // ToInt64 accepts the full signed 64-bit range; anything beyond it
                            // falls to the catch.
                            this.txdropsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            this.txdropsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMax":
                            this.txdropsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMin":
                            this.txdropsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsPer":
                            this.txdropsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsRate":
                            // Accepts INF, -INF and NaN as XmlConvert defines them, as well as
                            // ordinary decimal and exponent forms.
                            this.txdropsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txdropsSpct":
                            this.txdropsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txdropsThr":
                            this.txdropsThr = r.Value;
                            break;
                        case "txdropsTr":
                            this.txdropsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsAvg":
                            this.txerrorsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            this.txerrorsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMax":
                            this.txerrorsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMin":
                            this.txerrorsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsPer":
                            this.txerrorsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsRate":
                            this.txerrorsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txerrorsSpct":
                            this.txerrorsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txerrorsThr":
                            this.txerrorsThr = r.Value;
                            break;
                        case "txerrorsTr":
                            this.txerrorsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsAvg":
                            this.txpacketsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            this.txpacketsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMax":
                            this.txpacketsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMin":
                            this.txpacketsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsPer":
                            this.txpacketsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsRate":
                            this.txpacketsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txpacketsSpct":
                            this.txpacketsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txpacketsThr":
                            this.txpacketsThr = r.Value;
                            break;
                        case "txpacketsTr":
                            this.txpacketsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes this class does not name are kept by their name with the
                            // first letter upper-cased, so "fooBar" is stored under "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a case above throws, for example on a ushort field given 70000.
                    // The raw text is stored under the upper-cased name, and the loop moves on to
                    // the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion
            

            // For an empty element it returns with the reader still on the last attribute, or on
            // the element if it had none. No end tag is consumed, so advancing past the element is
            // left to the caller.
            if (empty)
            {
                return;
            }

            // Walks this element's content until its own end tag. Each child's loader consumes
            // that child's subtree, so the next Read continues with the following sibling.
            while (r.Read())
            {
               
                // The first end tag reached at this level is this record's own, because each
                // nested element's nodes are consumed by its child loader.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                // Text, whitespace and comments inside the element are skipped; only element nodes
                // become children.
                if (r.NodeType !=
                    XmlNodeType.Element)
                {
                    continue;
                }

                // The concrete type is chosen from the element name by ClassFactory.
                AciBase tCh = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway through.
                child.Add(tCh);
                // The same handle is passed on, so the whole loaded tree shares it.
                tCh.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Reproduces Meta's rn pattern with the loaded index; for example, index 3 gives
        /// HDvnsTxPkts1w-3. This is the same form the rn regular expression extracts from the end
        /// of dn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDvnsTxPkts1w-{0}", index.ToString());
        }

        
        /// <summary>
        /// string.Format with no placeholders returns the literal text, so this always yields the
        /// string None.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
}
