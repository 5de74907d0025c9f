/*
 * Holds one read-only snapshot of statistics in four parallel groups named drop, flood, multicast
 * and unicast, plus the identity fields index and nodeId. LoadFromXml fills every field from the
 * attributes of one XML element and then builds nested child objects through ClassFactory. Getters
 * expose the values, and WriteXml turns them back into attributes and appends the children. The
 * static AciPropertyMeta entries and Meta describe each attribute and the naming template that
 * MakeRn fills from index and nodeId. Base-class state is shared across these steps: dn, rn,
 * status, the child list, xtraProperty and dirtyMask0.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    // L2IngrBytesPartHist1mo
    public class L2IngrBytesPartHist1mo : ManagedObject
    {
        /// <summary>
        /// Copied verbatim from the childAction attribute and written back only under
        /// WriteXmlOption.All. Unlike the other attributes it has no AciPropertyMeta entry in Meta.
        /// </summary>
        private String childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute such as cnt="70000" overflows. The
        /// field keeps its previous value and the raw text is kept in xtraProperty by the catch in
        /// LoadFromXml.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of nine drop fields. The flood, multicast and unicast groups below repeat the same
        /// suffixes and types: ulong Avg, Cum, Max, Min and Per, a double Rate, a ushort Spct, a
        /// string Thr and a long Tr. WriteXml, LoadFromXml and Meta each list all four groups in
        /// alphabetical attribute order.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Doubles go through XmlConvert, which reads and writes culture-independent text, so a
        /// rate of 0.5 is always "0.5" whatever the machine's locale.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute string; LoadFromXml stores whatever text arrives without
        /// matching it against the pattern in DropThrMeta.
        /// </summary>
        private String dropThr;
        /// <summary>
        /// Signed, unlike the other integer counters, and parsed with XmlConvert.ToInt64, so a
        /// leading minus sign is accepted here while the ulong fields reject it.
        /// </summary>
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private String floodThr;
        private long floodTr;
        /// <summary>
        /// Naming field: together with nodeId it forms the relative name built by MakeRn. For
        /// example, index 3 and nodeId 101 give HDl2IngrBytesPart1mo-3-node-101.
        /// </summary>
        private ushort index;
        /// <summary>
        /// uint, parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load and anything
        /// else is sent to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Held as text; ModTsMeta describes its timestamp shape, but nothing here parses it into a
        /// date type.
        /// </summary>
        private String modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private String multicastThr;
        private long multicastTr;
        /// <summary>
        /// Second naming field, also a uint. A negative or too-large nodeId attribute fails to
        /// parse, leaves this field unchanged and changes nothing in MakeRn.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Both interval bounds are kept as the raw attribute strings; their expected shape is the
        /// timestamp pattern in RepIntvEndMeta and RepIntvStartMeta.
        /// </summary>
        private String repIntvEnd;
        private String repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private String unicastThr;
        private long unicastTr;

        /// <summary>
        /// Value 15, the low four bits set; MarkDirty assigns it to dirtyMask0 in a single step.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0xfL;

        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every field at its default, zero or null, with no parent. Because no property
        /// here has a setter, values only arrive later through LoadFromXml.
        /// </summary>
        public L2IngrBytesPartHist1mo() {
        }

        /// <summary>
        /// Links both ways, in this order: pMo is recorded as this object's parent, then this
        /// object is appended to pMo's children.
        /// </summary>
        public L2IngrBytesPartHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so any narrower mask set earlier is
        /// replaced by all four bits. WriteXml with WriteXmlOption.Dirty checks IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, so only this assembly and subclasses can read it; every other getter
        /// in this class is public.
        /// </summary>
        protected internal String ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        /// <summary>
        /// Every getter returns a field assigned only in LoadFromXml. A value stays at zero or null
        /// until an attribute of the matching name has parsed successfully.
        /// </summary>
        public ulong DropAvg {
            get { return this.dropAvg; }
        }

        public ulong DropCum {
            get { return this.dropCum; }
        }

        public ulong DropMax {
            get { return this.dropMax; }
        }

        public ulong DropMin {
            get { return this.dropMin; }
        }

        public ulong DropPer {
            get { return this.dropPer; }
        }

        public double DropRate {
            get { return this.dropRate; }
        }

        public ushort DropSpct {
            get { return this.dropSpct; }
        }

        public String DropThr {
            get { return this.dropThr; }
        }

        public long DropTr {
            get { return this.dropTr; }
        }

        public ulong FloodAvg {
            get { return this.floodAvg; }
        }

        public ulong FloodCum {
            get { return this.floodCum; }
        }

        public ulong FloodMax {
            get { return this.floodMax; }
        }

        public ulong FloodMin {
            get { return this.floodMin; }
        }

        public ulong FloodPer {
            get { return this.floodPer; }
        }

        public double FloodRate {
            get { return this.floodRate; }
        }

        public ushort FloodSpct {
            get { return this.floodSpct; }
        }

        public String FloodThr {
            get { return this.floodThr; }
        }

        public long FloodTr {
            get { return this.floodTr; }
        }

        public ushort Index {
            get { return this.index; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        public String ModTs {
            get { return this.modTs; }
        }

        public ulong MulticastAvg {
            get { return this.multicastAvg; }
        }

        public ulong MulticastCum {
            get { return this.multicastCum; }
        }

        public ulong MulticastMax {
            get { return this.multicastMax; }
        }

        public ulong MulticastMin {
            get { return this.multicastMin; }
        }

        public ulong MulticastPer {
            get { return this.multicastPer; }
        }

        public double MulticastRate {
            get { return this.multicastRate; }
        }

        public ushort MulticastSpct {
            get { return this.multicastSpct; }
        }

        public String MulticastThr {
            get { return this.multicastThr; }
        }

        public long MulticastTr {
            get { return this.multicastTr; }
        }

        public uint NodeId {
            get { return this.nodeId; }
        }

        public String RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public String RepIntvStart {
            get { return this.repIntvStart; }
        }

        public ulong UnicastAvg {
            get { return this.unicastAvg; }
        }

        public ulong UnicastCum {
            get { return this.unicastCum; }
        }

        public ulong UnicastMax {
            get { return this.unicastMax; }
        }

        public ulong UnicastMin {
            get { return this.unicastMin; }
        }

        public ulong UnicastPer {
            get { return this.unicastPer; }
        }

        public double UnicastRate {
            get { return this.unicastRate; }
        }

        public ushort UnicastSpct {
            get { return this.unicastSpct; }
        }

        public String UnicastThr {
            get { return this.unicastThr; }
        }

        public long UnicastTr {
            get { return this.unicastTr; }
        }

        /// <summary>
        /// Appends mo to the child list that WriteXml serializes through childWriteXml. Unlike the
        /// constructor that takes a parent, it does not call SetParentManagedObject. The cast
        /// throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// A single privilege, "admin", the same list that Meta is given.
        /// </summary>
        public static String[] AccessPrivilege = new String[] { "admin" };

        #region CNT_META
        /// <summary>
        /// Each meta below pairs a property name with its XML attribute name and CLR type, an
        /// access type, two nullable values, an optional pattern and two string arrays. Most are
        /// ReadOnly, index and nodeId are Naming, and only status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DN_META
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots before the pattern.
        /// The dn and rn fields they describe are inherited, not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPAVG_META
        /// <summary>
        /// Numeric metas carry no pattern. Their type argument matches both the field and the
        /// XmlConvert method LoadFromXml uses, here ulong and ToUInt64.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            "DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPCUM_META
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPMAX_META
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            "DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPMIN_META
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            "DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPPER_META
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPRATE_META
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate", "dropRate", typeof(double), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPSPCT_META
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPTHR_META
        /// <summary>
        /// Pattern for a comma-separated list: up to 57 names, each followed by a comma, then one
        /// optional last name. It therefore admits an empty string, a single name such as maxCrit,
        /// or maxCrit,avgWarn. FloodThrMeta, MulticastThrMeta and UnicastThrMeta repeat the
        /// identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr", "dropThr", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region DROPTR_META
        /// <summary>
        /// typeof(long) matches the signed field and the XmlConvert.ToInt64 call on load; the other
        /// Tr metas follow the same pairing.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr", "dropTr", typeof(long), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODAVG_META
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
            "FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODCUM_META
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODMAX_META
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
            "FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODMIN_META
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
            "FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODPER_META
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODRATE_META
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODSPCT_META
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODTHR_META
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region FLOODTR_META
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region INDEX_META
        /// <summary>
        /// AccessType.Naming marks index as part of the object's identity. It fills the {index}
        /// slot of the template in Meta and the first placeholder in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", "index", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region LASTCOLLOFFSET_META
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MODTS_META
        /// <summary>
        /// Timestamp pattern: four-digit year, hyphen, month 01 to 12, hyphen, two-digit day up to
        /// 31, a T, hours 00 to 23, minutes and seconds. An optional dot with three digits and an
        /// optional +hh:mm offset follow. Unlike the two interval metas, this one lists
        /// defaultValue and never in its first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTAVG_META
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
            "MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTCUM_META
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTMAX_META
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
            "MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTMIN_META
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
            "MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTPER_META
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTRATE_META
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTSPCT_META
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTTHR_META
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region MULTICASTTR_META
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region NODEID_META
        /// <summary>
        /// Second naming meta, matching the {nodeId} slot in the Meta template and the second
        /// placeholder in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
            "NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region REPINTVEND_META
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region REPINTVSTART_META
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region RN_META
        /// <summary>
        /// Describes the inherited rn. When rn arrives empty and dn is known, WriteXml and
        /// LoadFromXml derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region STATUS_META
        /// <summary>
        /// The only ReadWrite meta. Its pattern accepts up to three of created, modified and
        /// deleted joined by commas, for example created,modified, and also accepts an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTAVG_META
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTCUM_META
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTMAX_META
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTMIN_META
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTPER_META
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTRATE_META
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTSPCT_META
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTTHR_META
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        #region UNICASTTR_META
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j,
               AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {
            @"0-4294967295" }
        );
        #endregion

        /// <summary>
        /// Class-level metadata: class name, XML element name, and the relative-name template whose
        /// {index} and {nodeId} slots MakeRn fills. It also carries AccessType.OutputOnly and the
        /// 46 property metas in alphabetical attribute order, including dn, rn and status from the
        /// base class but nothing for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist1mo", "l2IngrBytesPartHist1mo", "HDl2IngrBytesPart1mo-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },
                new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }
            );
        #region WriteXml
        /// <summary>
        /// Delegates to the named overload with the element name l2IngrBytesPartHist1mo, the XML
        /// name that Meta also carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrBytesPartHist1mo", option);
        }
        #endregion
        #region WriteXml
        /// <summary>
        /// Writes one element. Under All it writes every attribute, then the children. Under any
        /// other option it writes an element with no attributes but still passes the option to
        /// childWriteXml. Under Dirty it writes nothing at all when IsDirty is false.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // This early return skips the element and its children entirely, so a clean object
            // adds nothing to a dirty-only document.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start tag must come before the attributes and the attributes before
            // childWriteXml, because XmlWriter refuses attributes once child content has begun.
            w.WriteStartElement(localName);
            // Each attribute has its own All check. Attributes go out in alphabetical order of
            // their XML names, the same order as Meta and the switch in LoadFromXml.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", this.dropThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", this.floodThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", this.multicastThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", this.unicastThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            // Children follow all attributes and come before the end tag, and they receive the
            // same option value this call got.
            childWriteXml(w, option);
            // Closes the element opened above; XmlWriter emits a self-closing tag when no
            // attribute or child content was written.
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        /// <summary>
        /// Expects the reader on the element's start tag. It reads the attributes first, each into
        /// its field or, when unknown or unparsable, into xtraProperty. Unless the element is
        /// self-closing, it then loads every nested element as a child object until this element's
        /// end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is true only on the
            // element node itself. Read later, it would be false for a self-closing element, and
            // the child loop would run on into the nodes that follow it.
            Boolean empty = r.IsEmptyElement;
            // The handle is recorded before parsing, and the same Acihandle argument is passed to
            // every child's LoadFromXml below.
            SetHandle(Acihandle);
            // Walks the attributes in document order; XmlReader rejects duplicate attribute names,
            // so each case runs at most once per element.
            while (r.MoveToNextAttribute()) {
                // The try sits inside the loop, so a bad value affects only its own attribute and
                // the rest still parse.
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is the inherited field. The rn case can only fall back to it if the
                        // dn attribute came earlier in this element or dn was already set.
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        // The ulong parse rejects negative text, so dropAvg="-1" throws and the
                        // raw value lands in xtraProperty. The same holds for every Avg, Cum, Max,
                        // Min and Per attribute.
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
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
                        // Accepts everything WriteXml produces for doubles, including INF, -INF
                        // and NaN.
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        this.floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // Loading index or nodeId changes what MakeRn returns from then on.
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "nodeId":
                        this.nodeId = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Same derivation as in WriteXml: an empty rn attribute with a known dn
                        // becomes dn's last bracket-aware path segment. Otherwise the attribute
                        // text is kept as is.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unrecognized names are kept under the key Utils.FirstCharUpper returns
                        // for the attribute name. If this Add throws, the catch writes the same
                        // key through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Reached on any failed parse or failed Add. The raw text replaces any value
                    // already under that key, and the field for a known attribute stays as it was
                    // before this call; cnt="abc", for example, leaves cnt unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    // Moves on to the next attribute, the same as falling out of the try.
                    continue;
                }
            }
            // A self-closing element has no content, so this block is skipped and the reader stays
            // on the last attribute.
            if (!empty) {
                
                // Each Read advances one node. Provided each child's LoadFromXml stops on its own
                // end tag, the EndElement seen here is this element's own.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        break;
                    }
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The element name selects the class through ClassFactory. The child joins the
                    // list before it loads and receives the same handle.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }
        #endregion

        #region MakeRN
        /// <summary>
        /// Builds the relative name from the two naming fields, matching the template in Meta.
        /// Index 0 and nodeId 201 give HDl2IngrBytesPart1mo-0-node-201, and a fresh object yields
        /// HDl2IngrBytesPart1mo-0-node-0.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"HDl2IngrBytesPart1mo-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
        }
        #endregion
        /// <summary>
        /// Returns the fixed text None for every instance; the format string has no placeholders,
        /// so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
    }
}
