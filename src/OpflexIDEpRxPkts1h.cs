/*
 * Holds one set of receive-side packet counters as a read-only managed object that is filled from
 * XML attributes and written back out as XML. LoadFromXml copies each known attribute into a
 * private field, parsing numbers with XmlConvert. It puts unknown or unparsable attributes into
 * xtraProperty and then builds child objects from the nested elements through ClassFactory.
 * WriteXml emits the same fields under the same attribute names and then the children, but only
 * when called with WriteXmlOption.All. The static AciPropertyMeta fields describe each attribute's
 * name, type, access and text pattern, and Meta gathers them with the class's element name and
 * privilege. Apart from LoadFromXml, nothing in the class assigns the data fields.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so these
    /// come from ManagedObject or a type above it. The fields here cover four parallel counter
    /// series (drop, mcast, pkts, ucast) plus a few shared values such as cnt, lastCollOffset,
    /// modTs and the reporting interval bounds.
    /// </summary>
    public class OpflexIDEpRxPkts1h : ManagedObject {
        #region Constructor

        /// <summary>
        /// Sets no fields, so every number starts at 0 and every string at null until LoadFromXml
        /// runs; the getters report those defaults on a fresh instance.
        /// </summary>
        public OpflexIDEpRxPkts1h() : base() {
        }

        /// <summary>
        /// Links the two objects both ways: it first records pMo as this object's parent, then
        /// registers this object with pMo. As a result a tree built this way can be walked up from
        /// a child and down from a parent. The parameterless base constructor runs implicitly
        /// before these calls.
        /// </summary>
        public OpflexIDEpRxPkts1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #endregion

        #region DirtyMask management
        /// <summary>
        /// 15 is binary 1111, so the mask covers the four low bits of the first dirty-mask word; it
        /// is a constant, so marking does not depend on which fields actually changed.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Assigns rather than ORs, so any bit of dirtyMask0 outside the low four that was set
        /// before is cleared by this call. Whether the result counts as dirty is decided by the
        /// base class's IsDirty, which WriteXml consults under WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        /// <summary>
        /// Read and written as the childAction attribute like the other fields, yet Meta has no
        /// AciPropertyMeta for it, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16, so only text for 0 to 65535 is accepted; larger text
        /// such as 70000 fails the parse, leaves cnt unchanged and is kept in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Each of the four series (drop here, then mcast, pkts and ucast) keeps the same twelve
        /// values with the same types: eight unsigned 64-bit values (Avg, Base, Cum, Last, Max,
        /// Min, Per, TrBase), a double Rate, a ushort Spct, a string Thr and a signed long Tr. A
        /// change to one series' shape has to be repeated in the fields, getters, metas, WriteXml
        /// and LoadFromXml of each.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// ushort, parsed with ToUInt16: text above 65535 or below 0 goes to xtraProperty instead.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text. DropThrMeta describes it as a comma-separated list of
        /// threshold names, but LoadFromXml stores whatever text arrives without checking it
        /// against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed integer in each series, so a value such as -12 loads through
        /// XmlConvert.ToInt64 instead of failing into xtraProperty as it would for the unsigned
        /// fields.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// Unsigned like the other counters, unlike the signed dropTr it sits next to.
        /// </summary>
        private ulong dropTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so 0 to 4294967295 loads; text outside that span falls into
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Raw text; ModTsMeta lists two constant names, defaultValue and never, besides the
        /// timestamp pattern, and the text is not checked against either when loaded.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Kept as text, not converted to a date type, so the value written back is exactly the
        /// text that was read.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;
        /// <summary>
        /// Static, so one dictionary is shared by every instance; the static constructor fills it
        /// once with the ModTs constant names.
        /// </summary>
        private static Dictionary<string, int> valueIndex = new Dictionary<string, int>();

        /// <summary>
        /// protected internal: only derived types and code in the same assembly can read the action
        /// value; the other getters are public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// None of the properties has a setter. Their values come only from LoadFromXml, so reading
        /// one before a load returns the default 0 or null.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }

        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }

        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }

        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike every other integer property of this series.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public ulong McastAvg {
            get {
                return this.mcastAvg;
            }
        }

        public ulong McastBase {
            get {
                return this.mcastBase;
            }
        }

        public ulong McastCum {
            get {
                return this.mcastCum;
            }
        }

        public ulong McastLast {
            get {
                return this.mcastLast;
            }
        }

        public ulong McastMax {
            get {
                return this.mcastMax;
            }
        }

        public ulong McastMin {
            get {
                return this.mcastMin;
            }
        }

        public ulong McastPer {
            get {
                return this.mcastPer;
            }
        }

        public double McastRate {
            get {
                return this.mcastRate;
            }
        }

        public ushort McastSpct {
            get {
                return this.mcastSpct;
            }
        }

        public string McastThr {
            get {
                return this.mcastThr;
            }
        }

        public long McastTr {
            get {
                return this.mcastTr;
            }
        }

        public ulong McastTrBase {
            get {
                return this.mcastTrBase;
            }
        }

        /// <summary>
        /// Returned exactly as loaded; it may be one of the two constant names rather than a
        /// timestamp.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }

        public ulong PktsBase {
            get {
                return this.pktsBase;
            }
        }

        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }

        public ulong PktsLast {
            get {
                return this.pktsLast;
            }
        }

        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }

        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }

        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }

        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }

        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }

        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }

        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }

        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
            }
        }

        /// <summary>
        /// Text in the same layout as RepIntvStart; neither is parsed, so comparing them as
        /// instants requires converting them first.
        /// </summary>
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

        public ulong UcastAvg {
            get {
                return this.ucastAvg;
            }
        }

        public ulong UcastBase {
            get {
                return this.ucastBase;
            }
        }

        public ulong UcastCum {
            get {
                return this.ucastCum;
            }
        }

        public ulong UcastLast {
            get {
                return this.ucastLast;
            }
        }

        public ulong UcastMax {
            get {
                return this.ucastMax;
            }
        }

        public ulong UcastMin {
            get {
                return this.ucastMin;
            }
        }

        public ulong UcastPer {
            get {
                return this.ucastPer;
            }
        }

        public double UcastRate {
            get {
                return this.ucastRate;
            }
        }

        public ushort UcastSpct {
            get {
                return this.ucastSpct;
            }
        }

        public string UcastThr {
            get {
                return this.ucastThr;
            }
        }

        public long UcastTr {
            get {
                return this.ucastTr;
            }
        }

        public ulong UcastTrBase {
            get {
                return this.ucastTrBase;
            }
        }

        #region Child Management

        /// <summary>
        /// Appends mo to the inherited child list as it is: unlike the constructor that takes a
        /// parent, it does not set mo's parent, and nothing here stops the same object from being
        /// added twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }


        #endregion

        #region Xml Serialize and De-serialize

        /// <summary>
        /// Meta receives its own array literal with the same single entry rather than this field,
        /// so changing the contents of this array does not change Meta's privileges.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// Pairs the CLR property name with its XML attribute name, CLR type, version marker and
        /// access. Min, max and pattern are left null, so only the type and the range entry
        /// describe the value. Every meta in this class carries the same range text.
        /// </summary>
        new public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            /* clsName*/ "Cnt",
            /* rnName*/  "cnt",
            /* type */    typeof(ushort),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Dn and Rn are the only metas here given a min and a max, 0 and 256; every other meta
        /// leaves both null.
        /// </summary>
        new public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            /* clsName*/ "Dn",
            /* rnName*/  "dn",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     0,
            /* max */     256,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// First of the drop-series metas; the twelve that follow repeat the shape of the
        /// dropped-packet fields, differing only in names and in the type argument.
        /// </summary>
        new public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            /* clsName*/ "DropAvg",
            /* rnName*/  "dropAvg",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta(
            /* clsName*/ "DropBase",
            /* rnName*/  "dropBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            /* clsName*/ "DropCum",
            /* rnName*/  "dropCum",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta(
            /* clsName*/ "DropLast",
            /* rnName*/  "dropLast",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            /* clsName*/ "DropMax",
            /* rnName*/  "dropMax",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            /* clsName*/ "DropMin",
            /* rnName*/  "dropMin",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            /* clsName*/ "DropPer",
            /* rnName*/  "dropPer",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            /* clsName*/ "DropRate",
            /* rnName*/  "dropRate",
            /* type */    typeof(double),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// ushort, matching the ToUInt16 parse of dropSpct.
        /// </summary>
        new public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            /* clsName*/ "DropSpct",
            /* rnName*/  "dropSpct",
            /* type */    typeof(ushort),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// The pattern accepts up to 57 "name," items followed by at most one bare name, so a list
        /// of up to 58 threshold names matches, and so does the empty string. Example:
        /// "maxCrit,avgWarn" takes one repeat of the first group, "maxCrit,", then the final group
        /// matches "avgWarn". All four Thr metas carry this same text, so a change to the name list
        /// must be made in each.
        /// </summary>
        new public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            /* clsName*/ "DropThr",
            /* rnName*/  "dropThr",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// long here matches the signed dropTr field and its ToInt64 parse.
        /// </summary>
        new public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            /* clsName*/ "DropTr",
            /* rnName*/  "dropTr",
            /* type */    typeof(long),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// ulong, like the other base values; only the Tr entry of each series is signed.
        /// </summary>
        new public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta(
            /* clsName*/ "DropTrBase",
            /* rnName*/  "dropTrBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// uint, matching ToUInt32, whose bounds 0 to 4294967295 coincide with the range text on
        /// this meta.
        /// </summary>
        new public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            /* clsName*/ "LastCollOffset",
            /* rnName*/  "lastCollOffset",
            /* type */    typeof(uint),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Start of the mcast series metas, which mirror the drop series one for one in names,
        /// types and access.
        /// </summary>
        new public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta(
            /* clsName*/ "McastAvg",
            /* rnName*/  "mcastAvg",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta(
            /* clsName*/ "McastBase",
            /* rnName*/  "mcastBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta(
            /* clsName*/ "McastCum",
            /* rnName*/  "mcastCum",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta(
            /* clsName*/ "McastLast",
            /* rnName*/  "mcastLast",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta(
            /* clsName*/ "McastMax",
            /* rnName*/  "mcastMax",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta(
            /* clsName*/ "McastMin",
            /* rnName*/  "mcastMin",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta(
            /* clsName*/ "McastPer",
            /* rnName*/  "mcastPer",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta(
            /* clsName*/ "McastRate",
            /* rnName*/  "mcastRate",
            /* type */    typeof(double),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta(
            /* clsName*/ "McastSpct",
            /* rnName*/  "mcastSpct",
            /* type */    typeof(ushort),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Same threshold-list pattern as DropThrMeta, allowing up to 58 comma-separated names.
        /// </summary>
        new public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta(
            /* clsName*/ "McastThr",
            /* rnName*/  "mcastThr",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta(
            /* clsName*/ "McastTr",
            /* rnName*/  "mcastTr",
            /* type */    typeof(long),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta(
            /* clsName*/ "McastTrBase",
            /* rnName*/  "mcastTrBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// The pattern reads a four-digit year, a two-digit month 01 to 12, a two-digit day up to
        /// 31, a "T", an hour 00 to 23, minutes and seconds 00 to 59, an optional dot with three
        /// fraction digits, and an optional offset written as "+" followed by two colon-separated
        /// two-digit fields. It is the only meta here with constants; the static constructor
        /// indexes defaultValue and never in this same order.
        /// </summary>
        new public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            /* clsName*/ "ModTs",
            /* rnName*/  "modTs",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /* consts */  new string[] {
                "defaultValue", "never"
            },
            /* range */   new string[] {
                @"0-4294967295"
            }
        );
        /// <summary>
        /// C# runs every static field initializer before the static constructor body, including the
        /// metas declared textually after this constructor, so valueIndex already exists here. The
        /// body runs once per type. Dictionary.Add throws on a repeated key, so the two names must
        /// stay distinct. Only ModTs's constants are indexed: defaultValue maps to 0 and never maps
        /// to 1, matching their positions in ModTsMeta's consts array.
        /// </summary>
        static OpflexIDEpRxPkts1h() {
            valueIndex.Add("defaultValue", 0);
            valueIndex.Add("never", 1);
        }
        /// <summary>
        /// Start of the pkts series metas, the same twelve shapes as the drop and mcast series.
        /// </summary>
        new public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta(
            /* clsName*/ "PktsAvg",
            /* rnName*/  "pktsAvg",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta(
            /* clsName*/ "PktsBase",
            /* rnName*/  "pktsBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta(
            /* clsName*/ "PktsCum",
            /* rnName*/  "pktsCum",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta(
            /* clsName*/ "PktsLast",
            /* rnName*/  "pktsLast",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta(
            /* clsName*/ "PktsMax",
            /* rnName*/  "pktsMax",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta(
            /* clsName*/ "PktsMin",
            /* rnName*/  "pktsMin",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta(
            /* clsName*/ "PktsPer",
            /* rnName*/  "pktsPer",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta(
            /* clsName*/ "PktsRate",
            /* rnName*/  "pktsRate",
            /* type */    typeof(double),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta(
            /* clsName*/ "PktsSpct",
            /* rnName*/  "pktsSpct",
            /* type */    typeof(ushort),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Same threshold-list pattern as the other Thr metas; a value such as "rateHigh" alone
        /// matches through the final optional group.
        /// </summary>
        new public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta(
            /* clsName*/ "PktsThr",
            /* rnName*/  "pktsThr",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// long, matching the signed pktsTr field.
        /// </summary>
        new public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta(
            /* clsName*/ "PktsTr",
            /* rnName*/  "pktsTr",
            /* type */    typeof(long),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta(
            /* clsName*/ "PktsTrBase",
            /* rnName*/  "pktsTrBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with an empty consts list, so no constant names
        /// are described for the interval end.
        /// </summary>
        new public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            /* clsName*/ "RepIntvEnd",
            /* rnName*/  "repIntvEnd",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }
        );
        /// <summary>
        /// Same timestamp pattern and empty consts as RepIntvEndMeta; the two metas differ only in
        /// their names.
        /// </summary>
        new public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            /* clsName*/ "RepIntvStart",
            /* rnName*/  "repIntvStart",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }
        );
        /// <summary>
        /// Bounded like DnMeta with min 0 and max 256. When the rn text is empty, WriteXml and
        /// LoadFromXml derive it from dn.
        /// </summary>
        new public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            /* clsName*/ "Rn",
            /* rnName*/  "rn",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     0,
            /* max */     256,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// The only meta in this class with ReadWrite access; all the others are ReadOnly. Its
        /// pattern allows up to three of created, modified and deleted, comma-separated, such as
        /// "created,modified", or an empty value.
        /// </summary>
        new public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            /* clsName*/ "Status",
            /* rnName*/  "status",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadWrite,
            /* min */     null,
            /* max */     null,
            /* regx */    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Start of the ucast series metas, the last of the four parallel series.
        /// </summary>
        new public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta(
            /* clsName*/ "UcastAvg",
            /* rnName*/  "ucastAvg",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta(
            /* clsName*/ "UcastBase",
            /* rnName*/  "ucastBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta(
            /* clsName*/ "UcastCum",
            /* rnName*/  "ucastCum",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta(
            /* clsName*/ "UcastLast",
            /* rnName*/  "ucastLast",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta(
            /* clsName*/ "UcastMax",
            /* rnName*/  "ucastMax",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta(
            /* clsName*/ "UcastMin",
            /* rnName*/  "ucastMin",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta(
            /* clsName*/ "UcastPer",
            /* rnName*/  "ucastPer",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta(
            /* clsName*/ "UcastRate",
            /* rnName*/  "ucastRate",
            /* type */    typeof(double),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        new public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta(
            /* clsName*/ "UcastSpct",
            /* rnName*/  "ucastSpct",
            /* type */    typeof(ushort),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Same threshold-list pattern as the other three Thr metas.
        /// </summary>
        new public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta(
            /* clsName*/ "UcastThr",
            /* rnName*/  "ucastThr",
            /* type */    typeof(string),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// long, matching the signed ucastTr field and ToInt64.
        /// </summary>
        new public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta(
            /* clsName*/ "UcastTr",
            /* rnName*/  "ucastTr",
            /* type */    typeof(long),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );
        /// <summary>
        /// Last of the per-attribute metas; Meta below collects it with the rest.
        /// </summary>
        new public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta(
            /* clsName*/ "UcastTrBase",
            /* rnName*/  "ucastTrBase",
            /* type */    typeof(ulong),
            /* ver */     _VersionMeta.Version102j,
            /* access */  AciPropertyMeta.AccessType.ReadOnly,
            /* min */     null,
            /* max */     null,
            /* regx */    null,
            /* consts */  new string[] {
            },
            /* range */   new string[] {
                @"0-4294967295"
            }

        );

        /// <summary>
        /// Ties the class name to the element name "opflexIDEpRxPkts1h", which WriteXml also uses,
        /// and marks the object OutputOnly with an empty parents list and admin as its privilege.
        /// The properties array lists the metas in alphabetical order of class name, the same order
        /// in which WriteXml emits the attributes; childAction, which WriteXml emits first, has no
        /// entry here.
        /// </summary>
        new public static readonly AciMoMeta Meta = new AciMoMeta(
            /* Class Name*/ "OpflexIDEpRxPkts1h",
            /* Rn Name    */ "opflexIDEpRxPkts1h",
            /* Label      */ "CDopflexIDEpRxPkts1h",
            /* version*/     _VersionMeta.Version102j,
            /* access */     AciMoMeta.AccessType.OutputOnly,
            /* parents*/     new string[] {
            },
            /* privileges */ new string[] {
                "admin"
            },
            /*properties*/   new[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta}
 );
        /// <summary>
        /// Uses the element name that Meta gives as the rn name; callers needing a different
        /// element name call the overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxPkts1h", option);
        }

        /// <summary>
        /// Writes one element in a fixed order: the start tag, the attributes, the children through
        /// childWriteXml, then the end tag. XmlWriter requires attributes before any child content,
        /// so childWriteXml has to stay after the last attribute write.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object IsDirty reports as clean writes nothing at all, not even an
            // empty element; under All this check is skipped.
            if( option == WriteXmlOption.Dirty && !IsDirty() ) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All, so under Dirty a dirty object
            // still writes only the bare element and its children. A new field needs both a
            // guarded write here and a matching case in LoadFromXml, or it will not round-trip.
            if( WriteXmlOption.All == option ) {
                // String fields are written as stored, with no conversion.
                w.WriteAttributeString("childAction", childAction);
            }
            if( WriteXmlOption.All == option ) {
                // XmlConvert formats numbers without regard to the thread's culture, so the text
                // matches what the XmlConvert parse calls in LoadFromXml expect.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if( WriteXmlOption.All == option ) {
                // dn comes from the base class; the rn write below may read it.
                w.WriteAttributeString("dn", dn);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if( WriteXmlOption.All == option ) {
                // A negative trend value is written with its minus sign, e.g. -12.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastThr", mcastThr);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            }
            if( WriteXmlOption.All == option ) {
                // Written as raw text, whether it holds a timestamp or a constant name.
                w.WriteAttributeString("modTs", modTs);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The strip pattern counts '[' and ']' with a balancing group and accepts only a '/'
            // reached with no bracket left open, so a '/' inside brackets does not end the removed
            // prefix. Example: dn "uni/tn-a/[x/y]" gives rn "[x/y]", not "y]". A non-empty rn is
            // written as stored, even when it differs from the end of dn.
            if( WriteXmlOption.All == option ) {
                // When rn is empty it is derived from dn by removing everything up to and
                // including the last '/'. A dn with no '/' is written back unchanged. If both are
                // empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if( WriteXmlOption.All == option ) {
                // Status, the one ReadWrite meta, is still written only under All, like every
                // other attribute here.
                w.WriteAttributeString("status", status);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            }
            if( WriteXmlOption.All == option ) {
                // Same double formatting as the other Rate attributes.
                w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastThr", ucastThr);
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            }
            if( WriteXmlOption.All == option ) {
                w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
            }
            // Hands the same option on to the writing of the children, inside this element and
            // after all of its attributes.
            childWriteXml(w, option);
            // Closes the element opened above; if no child content was written, XmlWriter closes
            // it as a self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be on this object's start element. It reads attributes into fields and
        /// then, for a non-empty element, reads child elements up to the matching end tag. On
        /// return r sits on that end tag, or, for an empty element, on its last attribute, or on
        /// the element itself when it has none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once the reader moves onto an attribute,
            // IsEmptyElement reports false.
            bool fin = r.IsEmptyElement;
            // The handle is stored before any parsing, so it stays set even if a later step
            // throws, and the same handle is passed on to every child.
            this.SetHandle(Acihandle);
            // Fields whose attributes are absent keep their current values, so loading into an
            // instance that was loaded before mixes old and new values.
            while( r.MoveToNextAttribute() ) {
                // A failing conversion throws before its field is assigned, so the field keeps its
                // value and the catch keeps the raw text. Example: cnt="-1" makes ToUInt16 throw,
                // cnt is left unchanged and "-1" is stored under the cnt attribute's name.
                try {
                    switch( r.Name ) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // "65535" loads; "65536" overflows ToUInt16 and goes to the catch.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // Set from the attribute as it is. The rn case below reads dn at the
                            // moment it runs, so deriving rn works only if dn was set before,
                            // either earlier in this attribute list or by an earlier load.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dropThr":
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            // ToInt64, so negative text loads here, unlike the unsigned drop
                            // fields.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            // Text above 4294967295 or below 0 makes ToUInt32 throw and goes to
                            // the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "mcastAvg":
                            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastBase":
                            this.mcastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastCum":
                            this.mcastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastLast":
                            this.mcastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastMax":
                            this.mcastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastMin":
                            this.mcastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastPer":
                            this.mcastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "mcastRate":
                            this.mcastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "mcastSpct":
                            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;

                        case "mcastTr":
                            this.mcastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "mcastTrBase":
                            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "modTs":
                            // Stored without checking it against ModTsMeta's pattern or constants.
                            this.modTs = r.Value;
                            break;

                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsBase":
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsLast":
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;

                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // An empty rn attribute is replaced by the part of dn after its last
                            // '/' outside square brackets, but only if dn is already set at this
                            // point. Example: dn="a/b" then rn="" gives rn "b", while rn="" listed
                            // before dn on a fresh object stays empty, because dn is still null
                            // when this case runs.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            // Taken as is; StatusMeta's pattern is not applied here.
                            this.status = r.Value;
                            break;

                        case "ucastAvg":
                            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastBase":
                            this.ucastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastCum":
                            this.ucastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastLast":
                            this.ucastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastMax":
                            this.ucastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastMin":
                            this.ucastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastPer":
                            this.ucastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "ucastRate":
                            this.ucastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "ucastSpct":
                            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;

                        case "ucastTr":
                            // ToInt64, so a negative ucast trend loads.
                            this.ucastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "ucastTrBase":
                            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unknown attribute names are kept rather than dropped, under the key
                            // that Utils.FirstCharUpper returns for the name. If Add throws, for
                            // instance because the key is already present, the catch below stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch(Exception) {
                    // Uses the indexer rather than Add, into the same store as the default case,
                    // so the raw text of a value that failed to parse is still kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong after this element.
            if( fin ) {
                return;
            }
            // Skips text, comments and whitespace and turns each nested element into a child. The
            // loop stops at the first end tag it meets, which is this element's own only if each
            // child's LoadFromXml consumes its own subtree, as this method does for a non-empty
            // element.
            while( r.Read() ) {
                if( r.NodeType == XmlNodeType.EndElement )
                    break;
                // Only element nodes create children; any other node type is passed over.
                if( r.NodeType != XmlNodeType.Element ) {
                    continue;
                }
                // ClassFactory chooses the object type from the element name. The child is added
                // before it is loaded, so it stays in the list even if its loading then throws.
                child.Add(ClassFactory.CreateObject(r.Name));
                // Last() is the object just added. The child gets the same handle; its parent is
                // not set here, unlike with the constructor that takes a parent.
                child.Last().LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        /// <summary>
        /// Returns the literal text None for every instance: the format string has no placeholders,
        /// so string.Format returns it unchanged, and dn and rn play no part.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
