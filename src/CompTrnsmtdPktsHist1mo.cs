/*
 * Holds one read-only statistics record as a managed object that round-trips through XML: three
 * parallel sets of counters (bcast, mcast, total) plus shared bookkeeping such as cnt, index,
 * lastCollOffset and the report-interval timestamps. LoadFromXml fills the private fields from the
 * attributes of the current element, files unknown or unparsable attributes in xtraProperty, and
 * then builds nested child objects through ClassFactory, recursing into each one. WriteXml
 * reverses this, writing every field as an attribute of a single element and then handing the same
 * option to childWriteXml for the children. The static property metas describe each attribute's
 * type, access kind and value pattern, and Meta gathers them with the naming pattern that MakeRn
 * fills from index. Because rn can be derived from dn, the dn attribute must be read before rn for
 * that derivation to work.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Exposes only getters, so every value comes from LoadFromXml; an object made with either
    /// constructor keeps zeros and null strings until it is loaded.
    /// </summary>
    public class CompTrnsmtdPktsHist1mo : ManagedObject {
        /// <summary>
        /// bcast*, mcast* and total* are three parallel sets with the same suffixes and types: Avg,
        /// Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is a string and Tr
        /// is a signed long.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastCum;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        /// <summary>
        /// A ushort holds 0 to 65535, so a larger incoming bcastSpct fails conversion and is kept
        /// in xtraProperty rather than here; the same holds for mcastSpct, totalSpct, cnt and
        /// index.
        /// </summary>
        private ushort bcastSpct;
        private string bcastThr;
        private long bcastTr;
        /// <summary>
        /// Written by WriteXml and read by LoadFromXml, yet it has no entry in Meta's property list
        /// and is only reachable through the protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn appends it to the relative-name prefix, so it identifies this
        /// record among its siblings.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295; anything outside that
        /// range, or a negative value, goes to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay raw strings; they are copied without parsing in
        /// both directions, so no timestamp format check runs in this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalCum;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;

        /// <summary>
        /// The role list for this class; Meta carries the same single "admin" entry separately, so
        /// changing one does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };

        /// <summary>
        /// Each property meta pairs the PascalCase property name with its XML attribute name and
        /// CLR type; every one in this class is ReadOnly except Index, which is Naming, and Status,
        /// which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The three Rate metas are the only double-typed properties; XmlConvert writes and reads
        /// doubles in the XML Schema form, so values such as INF and NaN round-trip.
        /// </summary>
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The Thr pattern accepts a comma-joined list of threshold names such as
        /// "avgMajor,rateHigh"; with 57 optional "name," groups plus one final name, it allows up
        /// to 58 entries, which is the number of names listed.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots that the other metas leave null, and like
        /// Status they describe fields held in the base class rather than in this file.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// The only Naming property, matching the {index} placeholder in Meta's relative-name
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Accepts "YYYY-MM-DDThh:mm:ss" with optional three-digit milliseconds and an optional
        /// "+hh:mm" offset; only a plus sign is matched for the offset. ModTs alone also lists
        /// "defaultValue" and "never" in the slot the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });

        /// <summary>
        /// Ties the class name, its XML element name and the relative-name pattern
        /// "HDcompTrnsmtdPkts1mo-{index}" to the 36 property metas listed in alphabetical order;
        /// the list omits childAction, which WriteXml still emits, for 37 attributes in all.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1mo", "compTrnsmtdPktsHist1mo", "HDcompTrnsmtdPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta }) ;

        /// <summary>
        /// Leaves the object detached with no parent; use the other constructor to link it into a
        /// tree.
        /// </summary>
        public CompTrnsmtdPktsHist1mo() {
        }

        /// <summary>
        /// Links both ways: the parent reference is stored first, then this object is registered
        /// with pMo, so pMo must not be null.
        /// </summary>
        public CompTrnsmtdPktsHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo) ;
            pMo.AddManagedObject(this) ;
        }

        /// <summary>
        /// Sets the low four bits (decimal 15).
        /// </summary>
        private const uint FLD_MASK0 = 0x0000f ;

        /// <summary>
        /// Assigns rather than ORs, so any other bits previously set in dirtyMask0 are cleared and
        /// exactly the four mask bits remain.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public ulong BcastAvg {
            get {
                return bcastAvg;
            }
        }

        public ulong BcastCum {
            get {
                return bcastCum;
            }
        }

        public ulong BcastMax {
            get {
                return bcastMax;
            }
        }

        public ulong BcastMin {
            get {
                return bcastMin;
            }
        }

        public ulong BcastPer {
            get {
                return bcastPer;
            }
        }

        public double BcastRate {
            get {
                return bcastRate;
            }
        }

        public ushort BcastSpct {
            get {
                return bcastSpct;
            }
        }

        public string BcastThr {
            get {
                return bcastThr;
            }
        }

        public long BcastTr {
            get {
                return bcastTr;
            }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, so code outside the assembly
        /// that does not derive from this class cannot read childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// Read-only like the rest; index can only be changed by loading an "index" attribute,
        /// which also changes what MakeRn returns.
        /// </summary>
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

        public ulong McastAvg {
            get {
                return mcastAvg;
            }
        }

        public ulong McastCum {
            get {
                return mcastCum;
            }
        }

        public ulong McastMax {
            get {
                return mcastMax;
            }
        }

        public ulong McastMin {
            get {
                return mcastMin;
            }
        }

        public ulong McastPer {
            get {
                return mcastPer;
            }
        }

        public double McastRate {
            get {
                return mcastRate;
            }
        }

        public ushort McastSpct {
            get {
                return mcastSpct;
            }
        }

        public string McastThr {
            get {
                return mcastThr;
            }
        }

        public long McastTr {
            get {
                return mcastTr;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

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

        public ulong TotalAvg {
            get {
                return totalAvg;
            }
        }

        public ulong TotalCum {
            get {
                return totalCum;
            }
        }

        public ulong TotalMax {
            get {
                return totalMax;
            }
        }

        public ulong TotalMin {
            get {
                return totalMin;
            }
        }

        public ulong TotalPer {
            get {
                return totalPer;
            }
        }

        public double TotalRate {
            get {
                return totalRate;
            }
        }

        public ushort TotalSpct {
            get {
                return totalSpct;
            }
        }

        public string TotalThr {
            get {
                return totalThr;
            }
        }

        public long TotalTr {
            get {
                return totalTr;
            }
        }


        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Appends to the inherited child list only; unlike the parenting constructor it neither
        /// sets the child's parent nor registers anything with it.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "compTrnsmtdPktsHist1mo", the same element name Meta declares, so output from this
        /// overload can be fed back to LoadFromXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compTrnsmtdPktsHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All, so any other option, Dirty
            // included, yields an element with no attributes and only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are passed through without conversion, while numeric fields go
                // through XmlConvert.ToString so they use invariant, culture-independent
                // formatting that XmlConvert parses back.
                w.WriteAttributeString("bcastThr", bcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn and rn are base-class fields; attribute order here follows the alphabetical
                // order of the metas, not the order they were loaded in.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", mcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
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
                // When rn is empty but dn is set, rn is derived by deleting everything up to the
                // last "/" that is outside square brackets; the balancing group d counts open
                // brackets, and (?(d)(?!)) rejects a match while any bracket is still open. For dn
                // "uni/tn-a/out-[x/y]" this gives "out-[x/y]", and for
                // "a/b/HDcompTrnsmtdPkts1mo-3" it gives "HDcompTrnsmtdPkts1mo-3".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalThr", totalThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
            }
            // Children are written inside this element with the same option, so they must come
            // before WriteEndElement closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element; it walks the attributes first, then
        /// descends into child elements, and returns on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node, and a self-closing element like <x a="1"/> must
            // not go on to read the nodes after it.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any early return, so even an empty element keeps it, and
            // the same handle is passed to every child.
            SetHandle(Acihandle);
            // Each attribute is handled on its own try, so one bad value does not stop the rest; a
            // field whose value fails to parse keeps whatever it held before.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "bcastAvg":
                            bcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastCum":
                            bcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMax":
                            bcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastMin":
                            bcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastPer":
                            bcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bcastRate":
                            bcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bcastSpct":
                            // XmlConvert.ToUInt16 throws on values above 65535, so
                            // bcastSpct="70000" leaves bcastSpct unchanged and the catch stores
                            // "70000" in xtraProperty under "BcastSpct".
                            bcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bcastThr":
                            bcastThr = r.Value;
                            break;
                        case "bcastTr":
                            bcastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            mcastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            mcastTr = XmlConvert.ToInt64(r.Value);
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
                            // Depends on attribute order: rn is derived from dn only if dn was
                            // already read, so with rn="" listed before dn the field stays empty.
                            // WriteXml performs the same derivation on output.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "totalAvg":
                            totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalCum":
                            totalCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalPer":
                            totalPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalRate":
                            totalRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "totalSpct":
                            totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            totalThr = r.Value;
                            break;
                        case "totalTr":
                            totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attribute names are kept with their first character
                            // upper-cased, e.g. "fooBar" becomes the key "FooBar", so nothing in
                            // the input is dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from a conversion or from the Add call lands here, and the raw
                    // string is assigned through the indexer, which does not throw on an existing
                    // key the way Add might.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // Text, whitespace and comment nodes are skipped; only element nodes become children,
            // and the first end tag reached at this level ends the load.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the concrete type from the element name, so a child may be
                // any managed-object class, not only this one.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The child reads its own subtree and consumes its own end tag, so the next
                // EndElement this loop sees belongs to this element.
                ch.LoadFromXml(r, Acihandle) ;
            }
        }

        /// <summary>
        /// Builds the relative name from index alone, e.g. index 3 gives "HDcompTrnsmtdPkts1mo-3",
        /// matching the {index} pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompTrnsmtdPkts1mo-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" regardless of state; string.Format is given no arguments
        /// here, so the result is that literal.
        /// </summary>
        public string MakePDn() {
            return string.Format("None") ;
        }
    }
}
