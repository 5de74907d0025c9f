/*
 * Holds one record made of three groups of statistics, txdrops, txerrors and txpackets, each with
 * the same Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr values, plus cnt, index,
 * lastCollOffset, modTs and the repIntvStart/repIntvEnd texts. Values enter only through
 * LoadFromXml, which reads them from the attributes of the current XmlReader element and builds
 * child objects from its nested elements; the getters then expose them. WriteXml emits the same
 * attributes in a fixed order, followed by the children, so LoadFromXml can read its output back.
 * Static AciPropertyMeta objects describe each property, AciMoMeta describes the class, and MakeRn
 * builds the relative name from index in the format Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value field has only a getter, so after loading, the only ways this class changes its
    /// state are another LoadFromXml call, MarkDirty and AddChild.
    /// </summary>
    public class VnsTxPktsHist1year : ManagedObject
    {

        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All;
        /// unlike the other fields it has no AciPropertyMeta entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Declared as ushort, so XmlConvert.ToUInt16 in LoadFromXml accepts only 0 to 65535; a
        /// larger attribute value throws, the raw text goes to xtraProperty instead, and this field
        /// keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, so two records under one
        /// parent with the same index produce the same rn.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text; nothing here parses it into a date or time value, so it
        /// holds exactly what the source sent.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like modTs, both interval bounds stay as raw strings and are written back unchanged.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// From here on, each of the three groups repeats one layout: Avg, Cum, Max, Min, Per and
        /// Tr as long, Rate as double, Spct as ushort and Thr as string, and all three groups are
        /// parsed and written the same way.
        /// </summary>
        private long txdropsAvg;
        private long txdropsCum;
        private long txdropsMax;
        private long txdropsMin;
        private long txdropsPer;
        private double txdropsRate;
        private ushort txdropsSpct;
        /// <summary>
        /// Stored as read; the comma-separated pattern in TxdropsThrMeta is not applied when the
        /// value is loaded.
        /// </summary>
        private string txdropsThr;
        private long txdropsTr;
        private long txerrorsAvg;
        private long txerrorsCum;
        private long txerrorsMax;
        private long txerrorsMin;
        private long txerrorsPer;
        private double txerrorsRate;
        private ushort txerrorsSpct;
        private string txerrorsThr;
        private long txerrorsTr;
        private long txpacketsAvg;
        private long txpacketsCum;
        private long txpacketsMax;
        private long txpacketsMin;
        private long txpacketsPer;
        private double txpacketsRate;
        private ushort txpacketsSpct;
        private string txpacketsThr;
        private long txpacketsTr;
        /// <summary>
        /// The value that MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)15;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a record with no parent; its fields stay at their type defaults, zero or null,
        /// until LoadFromXml fills them.
        /// </summary>
        public VnsTxPktsHist1year() : base()
        {
        }

        /// <summary>
        /// Links the new record to pMo in both directions: this side records its parent, and the
        /// parent adds this record to its own collection. A null pMo fails at the latest on the
        /// AddManagedObject call, with a NullReferenceException.
        /// </summary>
        public VnsTxPktsHist1year(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The privilege names for this class; Meta is given the same single entry, admin.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each AciPropertyMeta gives the property's C# name, its XML attribute name, its C# type,
        /// a version constant, an access type, then further constraint slots (two values, a
        /// pattern, extra values and range texts).
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots that every other
        /// property leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// IndexMeta is the only meta marked Naming, which matches the {index} placeholder in
        /// Meta's naming format and the value MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, a month from 01 to 12, a two-digit day up to 31, T,
        /// an hour from 00 to 23, minutes and seconds from 00 to 59, an optional three-digit
        /// fraction after a dot and an optional plus-sign offset; it has no ^ or $ anchor. ModTs
        /// alone lists defaultValue and never as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// StatusMeta is the only ReadWrite meta. Its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example created,modified, and it also
        /// matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Each Thr pattern allows a comma-separated list of up to 58 names from the listed set: 57
        /// repeats of a name followed by a comma, then one optional final name. The empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class to the XML name vnsTxPktsHist1year, the rn format
        /// HDvnsTxPkts1year-{index}, OutputOnly access, the admin privilege and the property list.
        /// The list order follows the attribute order WriteXml uses, except that childAction is
        /// written but not listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1year", "vnsTxPktsHist1year", "HDvnsTxPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsCumMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxerrorsAvgMeta, TxerrorsCumMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxpacketsAvgMeta, TxpacketsCumMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta });

        /// <summary>
        /// Marks the record as changed by setting dirtyMask0 to FLD_MASK0; WriteXml with
        /// WriteXmlOption.Dirty returns early only when IsDirty() is false.
        /// </summary>
        public override void MarkDirty()
        {
                    dirtyMask0 = FLD_MASK0;
        }

        #region Get Methods

        /// <summary>
        /// Declared protected internal, unlike the other getters, so only this assembly and derived
        /// classes can read childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each getter returns the field as last set by LoadFromXml. If the attribute never
        /// appeared, or failed to parse on the first load, it returns the type default, 0 or null.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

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

        public long TxdropsAvg
        {
            get
            {
                return this.txdropsAvg;
            }
        }

        public long TxdropsCum
        {
            get
            {
                return this.txdropsCum;
            }
        }

        public long TxdropsMax
        {
            get
            {
                return this.txdropsMax;
            }
        }

        public long TxdropsMin
        {
            get
            {
                return this.txdropsMin;
            }
        }

        public long TxdropsPer
        {
            get
            {
                return this.txdropsPer;
            }
        }

        public double TxdropsRate
        {
            get
            {
                return this.txdropsRate;
            }
        }

        public ushort TxdropsSpct
        {
            get
            {
                return this.txdropsSpct;
            }
        }

        public string TxdropsThr
        {
            get
            {
                return this.txdropsThr;
            }
        }

        public long TxdropsTr
        {
            get
            {
                return this.txdropsTr;
            }
        }

        public long TxerrorsAvg
        {
            get
            {
                return this.txerrorsAvg;
            }
        }

        public long TxerrorsCum
        {
            get
            {
                return this.txerrorsCum;
            }
        }

        public long TxerrorsMax
        {
            get
            {
                return this.txerrorsMax;
            }
        }

        public long TxerrorsMin
        {
            get
            {
                return this.txerrorsMin;
            }
        }

        public long TxerrorsPer
        {
            get
            {
                return this.txerrorsPer;
            }
        }

        public double TxerrorsRate
        {
            get
            {
                return this.txerrorsRate;
            }
        }

        public ushort TxerrorsSpct
        {
            get
            {
                return this.txerrorsSpct;
            }
        }

        public string TxerrorsThr
        {
            get
            {
                return this.txerrorsThr;
            }
        }

        public long TxerrorsTr
        {
            get
            {
                return this.txerrorsTr;
            }
        }

        public long TxpacketsAvg
        {
            get
            {
                return this.txpacketsAvg;
            }
        }

        public long TxpacketsCum
        {
            get
            {
                return this.txpacketsCum;
            }
        }

        public long TxpacketsMax
        {
            get
            {
                return this.txpacketsMax;
            }
        }

        public long TxpacketsMin
        {
            get
            {
                return this.txpacketsMin;
            }
        }

        public long TxpacketsPer
        {
            get
            {
                return this.txpacketsPer;
            }
        }

        public double TxpacketsRate
        {
            get
            {
                return this.txpacketsRate;
            }
        }

        public ushort TxpacketsSpct
        {
            get
            {
                return this.txpacketsSpct;
            }
        }

        public string TxpacketsThr
        {
            get
            {
                return this.txpacketsThr;
            }
        }

        public long TxpacketsTr
        {
            get
            {
                return this.txpacketsTr;
            }
        }

        #endregion


        #region Set Methods

        /// <summary>
        /// Adds mo to the inherited child collection but does not set its parent, unlike the pMo
        /// constructor. The explicit cast throws InvalidCastException when mo is not an AciBase; a
        /// null mo passes the cast.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        #endregion

        #region Write XML

        /// <summary>
        /// Writes this record under vnsTxPktsHist1year, the XML name Meta declares. LoadFromXml
        /// never checks the element name, so output from the other overload under any name still
        /// loads.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPktsHist1year", option);
        }

        /// <summary>
        /// Writes one element: an optional early exit, the start tag, the attributes, the children
        /// through childWriteXml, then the end tag. Every attribute is gated on WriteXmlOption.All,
        /// so for a dirty record under WriteXmlOption.Dirty the element holds only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean record nothing is written at all, not even an empty element,
            // so the children of a clean record are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers without culture, so the XmlConvert parsers
                // in LoadFromXml read them back exactly; cnt 1234 is written as 1234 whatever the
                // machine's number settings.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. LoadFromXml can derive an empty rn from dn only when dn
                // has already been read, so this order lets the output load back with the same rn.
                w.WriteAttributeString("dn", this.dn);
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
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last slash that lies outside square brackets, leaving the final dn segment;
                // the rn field itself is not changed. For dn uni/tn-a/HDvnsTxPkts1year-3 this
                // gives HDvnsTxPkts1year-3. For a/[b/c] the bracketed slash is skipped and the
                // result is [b/c]. A dn with no such slash is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the base class and is written as it stands; StatusMeta's
                // pattern is not checked here.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(this.txdropsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString(this.txdropsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString(this.txdropsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString(this.txdropsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString(this.txdropsPer));
            }
            if (option == WriteXmlOption.All)
            {
                // For example, a txdropsRate of 0.5 is written as 0.5 with a dot regardless of the
                // current culture's decimal separator.
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString(this.txdropsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(this.txdropsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsThr", this.txdropsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString(this.txdropsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(this.txerrorsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(this.txerrorsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(this.txerrorsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(this.txerrorsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(this.txerrorsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(this.txerrorsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(this.txerrorsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(this.txerrorsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(this.txpacketsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(this.txpacketsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(this.txpacketsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(this.txpacketsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(this.txpacketsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(this.txpacketsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(this.txpacketsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(this.txpacketsTr));
            }
            // Children go inside this element after all attributes, with the same option passed
            // on. XmlWriter needs this order, because an attribute cannot follow child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region Load From Xml

        /// <summary>
        /// Fills this record from the element the reader is on: first every attribute, then, for a
        /// non-empty element, each nested element as a new child object. It returns with the reader
        /// on this element's end tag, or, for an empty element, on the element or its last
        /// attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed on to every child's LoadFromXml further down.
            SetHandle(Acihandle);
            // Attributes are handled in document order. This matters for rn, which looks at
            // whatever dn holds at the moment rn is reached.
            while (r.MoveToNextAttribute())
            {
                // Exceptions from a conversion, or from the Add in the default case, are caught
                // for each attribute, so one bad value does not stop the remaining attributes from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // For example, cnt="70000" exceeds ushort and throws
                            // OverflowException, and cnt="abc" throws FormatException; both end in
                            // the catch with cnt unchanged.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // Loading index changes what MakeRn returns: index 3 gives
                            // HDvnsTxPkts1year-3.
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
                            // An empty rn attribute is replaced by the last bracket-aware segment
                            // of dn, the same derivation WriteXml uses, but only when dn came
                            // earlier in this element; otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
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
                            // Any other attribute is kept as text under the key that
                            // Utils.FirstCharUpper makes from its name, so it is not lost on load,
                            // although this WriteXml does not emit it.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Stores the raw text through the indexer, which overwrites where Add would
                    // add; this keeps a value that failed to parse and also covers a default-case
                    // Add that threw.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to read, so returning here stops the
            // reader from consuming the next sibling.
            if (isEmptyElement)
            {
                return;
            }
            // Walks this element's content; text, whitespace, comments and other non-element nodes
            // are skipped.
            while (r.Read())
            {
                // The first end tag seen at this level is this element's own. This relies on each
                // child's LoadFromXml leaving the reader on that child's end tag, as this method
                // does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory picks the child's type from the element name, and the child is
                // added to the collection before its attributes and content are loaded.
                AciBase o = ClassFactory.CreateObject(r.Name);
                this.child.Add(o);
                // The recursion shares one reader, so nested elements of any depth are built
                // before the next sibling is examined.
                o.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Naming methods


        /// <summary>
        /// Builds the relative name from index alone, the only Naming property, and does not read
        /// rn or dn; index 0 gives HDvnsTxPkts1year-0.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDvnsTxPkts1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None, because string.Format with no arguments and no braces
        /// returns its format string unchanged. The result never depends on this record or its
        /// parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion
    }
}
