/*
 * Models one record of transmit statistics that arrives as an XML element. The record holds a
 * modification timestamp, a reporting interval, and three parallel counter groups (txdrops,
 * txerrors, txpackets) that share the same twelve readings. LoadFromXml is the only path that
 * fills the private fields: it copies matching attributes, puts unknown or unparseable ones in the
 * inherited xtraProperty store, then creates and loads nested elements as children. The public
 * getters expose the loaded values with no setters, and WriteXml turns the same fields back into
 * attributes in a fixed order before writing the children. dn, rn, status, child, xtraProperty and
 * dirtyMask0 are inherited, not declared here, and the static metadata objects are not read by any
 * method in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// The methods below rely on members this class inherits rather than declares: dn, rn, status,
    /// child, xtraProperty, dirtyMask0, IsDirty, SetHandle and childWriteXml.
    /// </summary>
    public class VnsTxPkts1mo : ManagedObject {
        /// <summary>
        /// Leaves every field at its type default (0 for numbers, null for strings) and attaches no
        /// parent, so until LoadFromXml runs every getter returns those defaults.
        /// </summary>
        public VnsTxPkts1mo() {
        }
        /// <summary>
        /// Links the new object both ways: it first records pMo as its parent, then asks pMo to add
        /// it to pMo's own collection. A null pMo throws NullReferenceException at the latest on
        /// the second call, because AddManagedObject is invoked on it directly.
        /// </summary>
        public VnsTxPkts1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region XmlChildAction member
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back first among the
        /// attributes by WriteXml; there is no setter, and the getter below is visible only inside
        /// this assembly and to derived types.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        #endregion XmlChildAction member

        /// <summary>
        /// cnt and lastCollOffset are parsed with XmlConvert.ToUInt16 and ToUInt32, so text outside
        /// 0 to 65535, or 0 to 4294967295 respectively, never reaches the field; the catch in
        /// LoadFromXml stores the raw text in xtraProperty instead and the field keeps its earlier
        /// value.
        /// </summary>
        private ushort cnt;
        private UInt32 lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep the raw attribute text; nothing in this class
        /// parses them or checks them against the date-time pattern in their metadata.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Each counter group repeats the same twelve suffixes in alphabetical order: Avg, Base,
        /// Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. Rate is a double, Spct a
        /// ushort, Thr a string, and the other nine are Int64. The fields, getters, metadata,
        /// WriteXml and LoadFromXml all list them in this same order.
        /// </summary>
        private Int64 txdropsAvg;
        private Int64 txdropsBase;
        private Int64 txdropsCum;
        private Int64 txdropsLast;
        private Int64 txdropsMax;
        private Int64 txdropsMin;
        private Int64 txdropsPer;
        /// <summary>
        /// The Rate fields are doubles parsed and written through XmlConvert, so besides ordinary
        /// decimals they round-trip the XML forms INF, -INF and NaN.
        /// </summary>
        private double txdropsRate;
        /// <summary>
        /// The Spct fields are ushort: XmlConvert.ToUInt16 rejects negative text or anything above
        /// 65535, and such a value ends up in xtraProperty instead of here.
        /// </summary>
        private ushort txdropsSpct;
        /// <summary>
        /// Holds the comma-separated name list described by the Thr metadata pattern, stored
        /// exactly as read.
        /// </summary>
        private string txdropsThr;
        private Int64 txdropsTr;
        private Int64 txdropsTrBase;
        /// <summary>
        /// Same twelve-value layout as the txdrops group, filled from the txerrors attributes.
        /// </summary>
        private Int64 txerrorsAvg;
        private Int64 txerrorsBase;
        private Int64 txerrorsCum;
        private Int64 txerrorsLast;
        private Int64 txerrorsMax;
        private Int64 txerrorsMin;
        private Int64 txerrorsPer;
        private double txerrorsRate;
        private ushort txerrorsSpct;
        private string txerrorsThr;
        private Int64 txerrorsTr;
        private Int64 txerrorsTrBase;
        /// <summary>
        /// Same twelve-value layout again, filled from the txpackets attributes.
        /// </summary>
        private Int64 txpacketsAvg;
        private Int64 txpacketsBase;
        private Int64 txpacketsCum;
        private Int64 txpacketsLast;
        private Int64 txpacketsMax;
        private Int64 txpacketsMin;
        private Int64 txpacketsPer;
        private double txpacketsRate;
        private ushort txpacketsSpct;
        private string txpacketsThr;
        private Int64 txpacketsTr;
        private Int64 txpacketsTrBase;
        /// <summary>
        /// Holds the single privilege name "admin", the same value Meta below receives as its
        /// privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type. It
        /// then takes an access mode, two optional numeric arguments, an optional
        /// regular-expression pattern, a list of named values and a range string. Every entry in
        /// this class uses _VersionMeta.Version102j and the range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties that pass numbers, 0 and 256, in the two numeric
        /// slots; every other entry passes null there. Their backing fields are inherited rather
        /// than declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time: a four-digit year, a month 01 to 12, a two-digit
        /// day up to 31, the letter T, an hour 00 to 23, and minutes and seconds 00 to 59. An
        /// optional dot with three digits and an optional offset that must begin with a plus sign
        /// may follow. ModTs is also the only property with named values, defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs date-time pattern but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern accepts up to three of
        /// created, modified and deleted joined by commas, as in "created,modified". Because the
        /// last item is optional, an empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Every statistics property is ReadOnly with no pattern and no named values; the Int64,
        /// double and ushort types given here match the XmlConvert conversions LoadFromXml applies
        /// to the same attributes.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The Thr pattern builds a comma-separated list from 58 threshold names. It allows up to
        /// 57 names each followed by a comma, then at most one name without a comma, so both
        /// "maxCrit,avgWarn" and "maxCrit," match. The pattern itself does not stop a name from
        /// repeating.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Same 58-name pattern as TxdropsThrMeta, attached to txerrorsThr.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Same 58-name pattern as TxdropsThrMeta, attached to txpacketsThr.
        /// </summary>
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        #region ChangeProperty
        /// <summary>
        /// Getter-only properties: each returns its field as last set by LoadFromXml, or the type
        /// default (0, 0.0 or null) if that attribute never loaded successfully.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public Int64 TxdropsAvg { get { return txdropsAvg; } }
        public Int64 TxdropsBase { get { return txdropsBase; } }
        public Int64 TxdropsCum { get { return txdropsCum; } }
        public Int64 TxdropsLast { get { return txdropsLast; } }
        public Int64 TxdropsMax { get { return txdropsMax; } }
        public Int64 TxdropsMin { get { return txdropsMin; } }
        public Int64 TxdropsPer { get { return txdropsPer; } }
        public double TxdropsRate { get { return txdropsRate; } }
        public ushort TxdropsSpct { get { return txdropsSpct; } }
        public string TxdropsThr { get { return txdropsThr; } }
        public Int64 TxdropsTr { get { return txdropsTr; } }
        public Int64 TxdropsTrBase { get { return txdropsTrBase; } }
        public Int64 TxerrorsAvg { get { return txerrorsAvg; } }
        public Int64 TxerrorsBase { get { return txerrorsBase; } }
        public Int64 TxerrorsCum { get { return txerrorsCum; } }
        public Int64 TxerrorsLast { get { return txerrorsLast; } }
        public Int64 TxerrorsMax { get { return txerrorsMax; } }
        public Int64 TxerrorsMin { get { return txerrorsMin; } }
        public Int64 TxerrorsPer { get { return txerrorsPer; } }
        public double TxerrorsRate { get { return txerrorsRate; } }
        public ushort TxerrorsSpct { get { return txerrorsSpct; } }
        public string TxerrorsThr { get { return txerrorsThr; } }
        public Int64 TxerrorsTr { get { return txerrorsTr; } }
        public Int64 TxerrorsTrBase { get { return txerrorsTrBase; } }
        public Int64 TxpacketsAvg { get { return txpacketsAvg; } }
        public Int64 TxpacketsBase { get { return txpacketsBase; } }
        public Int64 TxpacketsCum { get { return txpacketsCum; } }
        public Int64 TxpacketsLast { get { return txpacketsLast; } }
        public Int64 TxpacketsMax { get { return txpacketsMax; } }
        public Int64 TxpacketsMin { get { return txpacketsMin; } }
        public Int64 TxpacketsPer { get { return txpacketsPer; } }
        public double TxpacketsRate { get { return txpacketsRate; } }
        public ushort TxpacketsSpct { get { return txpacketsSpct; } }
        public string TxpacketsThr { get { return txpacketsThr; } }
        public Int64 TxpacketsTr { get { return txpacketsTr; } }
        public Int64 TxpacketsTrBase { get { return txpacketsTrBase; } }
        #endregion ChangeProperty
        /// <summary>
        /// Casts mo to AciBase and appends it to the inherited child collection; a ManagedObject
        /// that is not an AciBase throws InvalidCastException. Unlike the constructor that takes a
        /// parent, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
                child.Add((AciBase)mo);
        }
        /// <summary>
        /// The class-level descriptor. It carries the element name vnsTxPkts1mo (the same literal
        /// WriteXml uses), the OutputOnly access type and "admin" as privilege. It also lists all
        /// 44 property descriptors, ordered alphabetically by XML name, beginning with Cnt, Dn and
        /// LastCollOffset.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPkts1mo", "vnsTxPkts1mo", "CDvnsTxPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsBaseMeta, TxdropsCumMeta, TxdropsLastMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxdropsTrBaseMeta, TxerrorsAvgMeta, TxerrorsBaseMeta, TxerrorsCumMeta, TxerrorsLastMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxerrorsTrBaseMeta, TxpacketsAvgMeta, TxpacketsBaseMeta, TxpacketsCumMeta, TxpacketsLastMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta, TxpacketsTrBaseMeta });
        /// <summary>
        /// Sets bits 0 through 3: 1 | 2 | 4 | 8 = 15.
        /// </summary>
        private const uint FLD_MASK0 = 1 << 0 | 1 << 1 | 1 << 2 | 1 << 3;

        static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Overwrites dirtyMask0 with 15 instead of OR-ing into it, so any bit above bit 3 that was
        /// set before is cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Passes vnsTxPkts1mo as the element name, the same string Meta registers, and lets the
        /// overload below do all the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsTxPkts1mo", option);
        }

        /// <summary>
        /// With option All, this writes a start element, every field as an attribute (childAction
        /// first, then the rest alphabetically), the children, and the end tag. With Dirty and
        /// IsDirty false, it writes nothing at all. When dirty, or for any option other than All,
        /// only the bare element and its children are written, because every attribute below is
        /// guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning here, before WriteStartElement, is what keeps a clean object entirely out
            // of the output instead of leaving an empty element behind.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // Numbers pass through XmlConvert.ToString, which formats without regard to the
                // current culture, so LoadFromXml can read the text back with the matching
                // XmlConvert parser on any machine.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the attribute gets a value derived from dn,
                // without storing it in the rn field. The regex tracks bracket depth with the
                // balancing group d and matches the longest prefix that ends in a slash at depth
                // zero; removing it leaves the last top-level segment. For dn "a/b[c/d]" the
                // bracketed slash is skipped, "a/" is removed, and rn is written as "b[c/d]". A dn
                // with no top-level slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the one ReadWrite property in the metadata, but this class itself only
                // reads it from XML and writes it back here.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(txdropsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsBase", XmlConvert.ToString(txdropsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString(txdropsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsLast", XmlConvert.ToString(txdropsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString(txdropsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString(txdropsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString(txdropsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString(txdropsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(txdropsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsThr", txdropsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString(txdropsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txdropsTrBase", XmlConvert.ToString(txdropsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(txerrorsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsBase", XmlConvert.ToString(txerrorsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(txerrorsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsLast", XmlConvert.ToString(txerrorsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(txerrorsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(txerrorsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(txerrorsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(txerrorsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(txerrorsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsThr", txerrorsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(txerrorsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txerrorsTrBase", XmlConvert.ToString(txerrorsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(txpacketsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsBase", XmlConvert.ToString(txpacketsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(txpacketsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsLast", XmlConvert.ToString(txpacketsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(txpacketsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(txpacketsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(txpacketsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(txpacketsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(txpacketsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsThr", txpacketsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(txpacketsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("txpacketsTrBase", XmlConvert.ToString(txpacketsTrBase));
            }
            // Children go inside this element after all attributes, since an XmlWriter accepts
            // attributes only before element content; the same option is passed on to
            // childWriteXml.
            childWriteXml(w, option);
            // Closes the element opened above; every path that got past the Dirty check reaches
            // this call, so start and end tags stay paired.
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects r on this object's start element. It copies attributes into fields first, then,
        /// unless the element is empty, loads nested elements as children until its own end tag. A
        /// field whose attribute is missing keeps its previous value, so loading into a reused
        /// instance mixes old and new data. The handle is stored through SetHandle and handed to
        /// every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before the attribute loop: MoveToAttribute leaves the reader on an
            // attribute node, where IsEmptyElement is false. A self-closing element would
            // otherwise be treated as having content, and the loop below would read past it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits attributes by index. r.Name is the qualified name, so an attribute with a
            // namespace prefix matches no case and falls to default.
            for (int ac = 0; ac < r.AttributeCount; ac++) {
                r.MoveToAttribute(ac);
                // Each attribute is guarded separately. A failing conversion, such as cnt="70000"
                // (above the UInt16 range) or txdropsAvg="abc", throws inside XmlConvert, and the
                // field keeps its earlier value. The catch then records the raw text in
                // xtraProperty, under the key Utils.FirstCharUpper makes from the attribute name,
                // and the remaining attributes still load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only when its own value is empty and dn is
                            // already set, so attribute order matters. If rn comes before dn in
                            // the element, dn still holds its earlier value (null on a fresh
                            // object) and rn stays empty. The regex strips dn down to its last
                            // top-level segment, as traced in WriteXml.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txdropsAvg":
                            txdropsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsBase":
                            txdropsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            txdropsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsLast":
                            txdropsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMax":
                            txdropsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMin":
                            txdropsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsPer":
                            txdropsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsRate":
                            txdropsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txdropsSpct":
                            txdropsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txdropsThr":
                            // Threshold lists are stored without being checked against the Thr
                            // pattern in the metadata; the same holds for the txerrors and
                            // txpackets lists below.
                            txdropsThr = r.Value;
                            break;
                        case "txdropsTr":
                            txdropsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsTrBase":
                            txdropsTrBase = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsAvg":
                            txerrorsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsBase":
                            txerrorsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            txerrorsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsLast":
                            txerrorsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMax":
                            txerrorsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMin":
                            txerrorsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsPer":
                            txerrorsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsRate":
                            txerrorsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txerrorsSpct":
                            txerrorsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txerrorsThr":
                            txerrorsThr = r.Value;
                            break;
                        case "txerrorsTr":
                            txerrorsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsTrBase":
                            txerrorsTrBase = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsAvg":
                            txpacketsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsBase":
                            txpacketsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            txpacketsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsLast":
                            txpacketsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMax":
                            txpacketsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMin":
                            txpacketsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsPer":
                            txpacketsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsRate":
                            txpacketsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "txpacketsSpct":
                            txpacketsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txpacketsThr":
                            txpacketsThr = r.Value;
                            break;
                        case "txpacketsTr":
                            txpacketsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsTrBase":
                            txpacketsTrBase = XmlConvert.ToInt64(r.Value);
                            break;

                        default:
                            // Any attribute name not handled above is kept as text in
                            // xtraProperty; if this Add throws, the catch writes the same pair
                            // through the indexer instead, so the last value read wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                // special handling for non-standard attribute or unknown attributes should go here.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to consume, so the method
            // returns without moving past this element's start tag.
            if (isEmpty) return;
            // From the last attribute position, Read advances into the element's content; each
            // pass handles one node until this element's closing tag.
            while (r.Read()) {
                // An EndElement here is this element's own closing tag. That holds only because
                // each child's LoadFromXml consumes its whole subtree, including its end tag. The
                // reader is left on that tag for the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class through ClassFactory.CreateObject. The result
                // is cast to AciBase, so an object of another type throws InvalidCastException,
                // which nothing here catches, ending the load. The local name child hides the
                // inherited field, hence this.child on the next line.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child joins the collection before it loads, so it stays there even if its
                // own LoadFromXml throws partway.
                this.child.Add(child);
                // The child reads from the same reader and gets the same handle. It must return
                // with the reader on its own end tag, or on its self-closing start tag, so that
                // the loop above stays in step.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal "None": string.Format with no placeholders and no arguments
        /// returns its format string unchanged, and neither dn, rn nor the parent is consulted.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
