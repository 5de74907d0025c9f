/*
 * Holds one record of read-only counters and statistics in four parallel series, Drop, Mcast, Pkts
 * and Ucast, and converts it between XML and typed properties. LoadFromXml copies an element's
 * attributes into the properties, then reads nested elements as child objects through
 * ClassFactory, each loading itself the same way. WriteXml does the reverse: one element with
 * every property as an attribute, then the children through childWriteXml. The static
 * AciPropertyMeta fields and the Meta object pair each attribute's XML name with its type, access
 * and allowed pattern. Attributes that fail to convert, or that no case names, are kept as raw
 * strings in xtraProperty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Calranex.Aci;
namespace Calranex.Aci {
    /// <summary>
    /// Every value property has a protected setter, so outside code reads the record but only
    /// LoadFromXml, or a subclass, fills it.
    /// </summary>
    public class OpflexIDEpRxPkts1mo : ManagedObject {
        /// <summary>
        /// Leaves the object with no parent and every property at its default: zero for numbers and
        /// null for strings until LoadFromXml runs.
        /// </summary>
        public OpflexIDEpRxPkts1mo() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is registered
        /// with the parent. pMo must not be null, because AddManagedObject is called on it
        /// directly.
        /// </summary>
        public OpflexIDEpRxPkts1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 as a whole, so every flag it carries is set
        /// in one step.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so flags in that mask that this
        /// constant lacks are cleared. WriteXml with WriteXmlOption.Dirty checks IsDirty() before
        /// it writes anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
            
        }
        /// <summary>
        /// Read from and written to the "childAction" attribute like the others, but protected
        /// internal, so only this assembly and subclasses can read it.
        /// </summary>
        protected internal string ChildAction {get; protected set;}
        /// <summary>
        /// A ushort, so LoadFromXml accepts only 0 to 65535 here; a larger "cnt" makes
        /// XmlConvert.ToUInt16 throw, and the raw text goes to xtraProperty while Cnt keeps its
        /// earlier value.
        /// </summary>
        public ushort Cnt {get; protected set;}
        /// <summary>
        /// The Drop, Mcast, Pkts and Ucast series share one layout in the same order: Avg, Base,
        /// Cum, Last, Max, Min and Per as ulong, Rate as double, Spct as ushort, Thr as string, Tr
        /// as long and TrBase as ulong.
        /// </summary>
        public ulong DropAvg {get; protected set;}
        public ulong DropBase {get; protected set;}
        public ulong DropCum {get; protected set;}
        public ulong DropLast {get; protected set;}
        public ulong DropMax {get; protected set;}
        public ulong DropMin {get; protected set;}
        public ulong DropPer {get; protected set;}
        public double DropRate {get; protected set;}
        public ushort DropSpct {get; protected set;}
        /// <summary>
        /// Kept as the raw attribute text; DropThrMeta's pattern describes it as a comma-separated
        /// list of names from a fixed set, but LoadFromXml does not check it.
        /// </summary>
        public string DropThr {get; protected set;}
        /// <summary>
        /// The only signed member of each series, so a negative value such as "-12" loads here,
        /// while the same text in any ulong field makes XmlConvert throw.
        /// </summary>
        public long DropTr {get; protected set;}
        public ulong DropTrBase {get; protected set;}
        /// <summary>
        /// A uint, unlike the ulong series values; read with XmlConvert.ToUInt32, so values above
        /// the uint range fall through to xtraProperty.
        /// </summary>
        public uint LastCollOffset {get; protected set;}
        /// <summary>
        /// Same layout as the Drop series above; see the comment on DropAvg.
        /// </summary>
        public ulong McastAvg {get; protected set;}
        public ulong McastBase {get; protected set;}
        public ulong McastCum {get; protected set;}
        public ulong McastLast {get; protected set;}
        public ulong McastMax {get; protected set;}
        public ulong McastMin {get; protected set;}
        public ulong McastPer {get; protected set;}
        public double McastRate {get; protected set;}
        public ushort McastSpct {get; protected set;}
        public string McastThr {get; protected set;}
        public long McastTr {get; protected set;}
        public ulong McastTrBase {get; protected set;}
        /// <summary>
        /// Kept as raw text; ModTsMeta describes the timestamp form it should take and also lists
        /// "defaultValue" and "never" as named values.
        /// </summary>
        public string ModTs {get; protected set;}
        /// <summary>
        /// Same layout as the Drop series; see the comment on DropAvg.
        /// </summary>
        public ulong PktsAvg {get; protected set;}
        public ulong PktsBase {get; protected set;}
        public ulong PktsCum {get; protected set;}
        public ulong PktsLast {get; protected set;}
        public ulong PktsMax {get; protected set;}
        public ulong PktsMin {get; protected set;}
        public ulong PktsPer {get; protected set;}
        public double PktsRate {get; protected set;}
        public ushort PktsSpct {get; protected set;}
        public string PktsThr {get; protected set;}
        public long PktsTr {get; protected set;}
        public ulong PktsTrBase {get; protected set;}
        /// <summary>
        /// RepIntvEnd and RepIntvStart are plain strings. Their metas give the timestamp pattern,
        /// without ModTs's named values, and no comparison between them is made here.
        /// </summary>
        public string RepIntvEnd {get; protected set;}
        public string RepIntvStart {get; protected set;}
        /// <summary>
        /// Same layout as the Drop series; see the comment on DropAvg.
        /// </summary>
        public ulong UcastAvg {get; protected set;}
        public ulong UcastBase {get; protected set;}
        public ulong UcastCum {get; protected set;}
        public ulong UcastLast {get; protected set;}
        public ulong UcastMax {get; protected set;}
        public ulong UcastMin {get; protected set;}
        public ulong UcastPer {get; protected set;}
        public double UcastRate {get; protected set;}
        public ushort UcastSpct {get; protected set;}
        public string UcastThr {get; protected set;}
        public long UcastTr {get; protected set;}
        public ulong UcastTrBase {get; protected set;}
        
        /// <summary>
        /// Adds straight to the child list with a cast; a ManagedObject that is not an AciBase
        /// throws InvalidCastException here. No duplicate check is made, so adding the same object
        /// twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Public and static, so one array is shared by all instances. Meta below builds its own
        /// {"admin"} array instead of referencing this field, so changing one leaves the other as
        /// it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each entry gives the property name, its XML attribute name, its CLR type,
        /// _VersionMeta.Version102j and an access type, followed by slots that are null here and a
        /// pattern slot. Every entry in this class passes the same range string "0-4294967295" in
        /// its last argument.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where the others pass null; they
        /// describe the dn and rn fields, which come from the base type rather than from this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then one optional name
        /// without a comma, all from the same list. For example "avgMajor,rateHigh" matches as one
        /// comma-terminated name plus a final name. McastThr, PktsThr and UcastThr use the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Typed long to match DropTr, the signed member of the series; the TrBase entry next to it
        /// stays ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The pattern has a four-digit year, a month of 01 to 12, a day of 00 to 31, a 24-hour
        /// time with seconds, then optional three-digit milliseconds and an optional "+HH:MM"
        /// offset; for example "2000-01-02T03:04:05.678+00:00" matches. Only "+" offsets are in the
        /// pattern. The array lists "defaultValue" and "never" as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Same timestamp pattern as ModTs, but the named-value array is empty.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Rn has no property in this class; WriteXml and LoadFromXml fill the rn attribute from
        /// the rn field, or derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// The only entry with AccessType.ReadWrite; the pattern allows a comma list of up to three
        /// of created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        /// <summary>
        /// Ties the class and XML names together with an access type of OutputOnly and the property
        /// entries above, in alphabetical order by XML name. Adding a property means adding both
        /// its AciPropertyMeta field and an entry in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts1mo", "opflexIDEpRxPkts1mo", "CDopflexIDEpRxPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta} );

        /// <summary>
        /// Writes under the fixed element name "opflexIDEpRxPkts1mo", the same name the Meta object
        /// lists.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxPkts1mo", option);
        }

        /// <summary>
        /// Every attribute write is guarded by option == WriteXmlOption.All. So All writes every
        /// property, Dirty on a dirty object writes the bare element plus its children, and any
        /// other option writes the element without attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The only early exit: a clean object under Dirty writes nothing at all, not even an
            // empty element, and childWriteXml is not reached, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The start tag must come before any attribute write; WriteEndElement at the end
            // closes it after the children.
            w.WriteStartElement(localName);
                    // Attributes are written in the same alphabetical order as the Meta array,
                    // with childAction first. Numbers go through XmlConvert.ToString, so they use
                    // invariant-culture text that LoadFromXml's XmlConvert.To* calls can read
                    // back.
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("childAction", this.ChildAction);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("cnt", XmlConvert.ToString(this.Cnt));
                    // Writes the dn field from the base type, not a property of this class.
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dn", this.dn);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.DropAvg));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropBase", XmlConvert.ToString(this.DropBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropCum", XmlConvert.ToString(this.DropCum));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropLast", XmlConvert.ToString(this.DropLast));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropMax", XmlConvert.ToString(this.DropMax));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropMin", XmlConvert.ToString(this.DropMin));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropPer", XmlConvert.ToString(this.DropPer));
                    // A double, written by XmlConvert in the invariant culture, so 0.5 always
                    // becomes "0.5" and never "0,5".
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropRate", XmlConvert.ToString(this.DropRate));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.DropSpct));
                    // Strings such as the Thr values are written as stored, with no check against
                    // the Meta patterns.
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropThr", this.DropThr);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropTr", XmlConvert.ToString(this.DropTr));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.DropTrBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.LastCollOffset));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.McastAvg));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.McastBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.McastCum));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.McastLast));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.McastMax));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.McastMin));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.McastPer));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.McastRate));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.McastSpct));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastThr", this.McastThr);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.McastTr));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.McastTrBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("modTs", this.ModTs);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.PktsAvg));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.PktsBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.PktsCum));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.PktsLast));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.PktsMax));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.PktsMin));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.PktsPer));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.PktsRate));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.PktsSpct));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsThr", this.PktsThr);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.PktsTr));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.PktsTrBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("repIntvEnd", this.RepIntvEnd);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("repIntvStart", this.RepIntvStart);
                    // When rn is empty but dn is set, the regex removes the longest leading part
                    // of dn that ends in a slash outside square brackets. The balancing group d
                    // counts open brackets, and (?(d)(?!)) rejects a cut while one is open. For
                    // example, dn "a/b/c-[d/e]" gives rn "c-[d/e]", since the slash inside the
                    // brackets is skipped. If rn is set, it is written as it is.
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                    // Writes the status field from the base type; its meta is the only ReadWrite
                    // entry.
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("status", this.status);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.UcastAvg));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.UcastBase));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.UcastCum));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.UcastLast));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.UcastMax));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.UcastMin));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.UcastPer));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.UcastRate));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.UcastSpct));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastThr", this.UcastThr);
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.UcastTr));
                    if ((option == WriteXmlOption.All))
               w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.UcastTrBase));
            // Children are written inside this element, after all of its attributes, so they come
            // out as nested elements that LoadFromXml's child loop reads back.
            childWriteXml(w,option);
            // Closes the element opened above; under Dirty it still closes the bare element after
            // the children.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes first, then
        /// the nested elements, and leaves the reader on this element's end tag, or on its last
        /// attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read before the attribute loop, because once the reader moves
            // onto an attribute it no longer reports the element's empty state. SetHandle runs
            // first, and the same Acihandle is passed on to each child.
            bool isEmpty = r.IsEmptyElement;             SetHandle(Acihandle);

            // Visits attributes in document order. That order matters for rn, which can only be
            // derived from a dn that has already been read.
            while (r.MoveToNextAttribute()) {
                               try
                {
                    // Each case converts the text to the property's type. XmlConvert throws on bad
                    // format or overflow, and the catch below sends that attribute to xtraProperty
                    // without stopping the loop.
                    switch (r.Name) {
                            case "childAction":
                                    this.ChildAction = r.Value;
                    break;
                            case "cnt":
                                    // For example, cnt="70000" overflows ushort, so the catch
                                    // stores "70000" in xtraProperty and Cnt keeps its earlier
                                    // value.
                                    this.Cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                            case "dn":
                                    // Sets dn on the base object; the rn case reads this value, so
                                    // dn must come before rn for rn to be derived from it.
                                    this.dn = r.Value;
                    break;
                            case "dropAvg":
                                    this.DropAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropBase":
                                    this.DropBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropCum":
                                    this.DropCum = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropLast":
                                    this.DropLast = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropMax":
                                    this.DropMax = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropMin":
                                    this.DropMin = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropPer":
                                    this.DropPer = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "dropRate":
                                    this.DropRate = XmlConvert.ToDouble(r.Value);
                    break;
                            case "dropSpct":
                                    this.DropSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                            case "dropThr":
                                    // Thr, timestamp and childAction values are stored as raw
                                    // text; nothing here checks them against their meta patterns.
                                    this.DropThr = r.Value;
                    break;
                            case "dropTr":
                                    // The Tr values use ToInt64, so negative text parses; a value
                                    // outside the long range throws and goes to xtraProperty.
                                    this.DropTr = XmlConvert.ToInt64(r.Value);
                    break;
                            case "dropTrBase":
                                    this.DropTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "lastCollOffset":
                                    this.LastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                            case "mcastAvg":
                                    this.McastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastBase":
                                    this.McastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastCum":
                                    this.McastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastLast":
                                    this.McastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastMax":
                                    this.McastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastMin":
                                    this.McastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastPer":
                                    this.McastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "mcastRate":
                                    this.McastRate = XmlConvert.ToDouble(r.Value);
                    break;
                            case "mcastSpct":
                                    this.McastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                            case "mcastThr":
                                    this.McastThr = r.Value;
                    break;
                            case "mcastTr":
                                    this.McastTr = XmlConvert.ToInt64(r.Value);
                    break;
                            case "mcastTrBase":
                                    this.McastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "modTs":
                                    this.ModTs = r.Value;
                    break;
                            case "pktsAvg":
                                    this.PktsAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsBase":
                                    this.PktsBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsCum":
                                    this.PktsCum = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsLast":
                                    this.PktsLast = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsMax":
                                    this.PktsMax = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsMin":
                                    this.PktsMin = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsPer":
                                    this.PktsPer = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "pktsRate":
                                    this.PktsRate = XmlConvert.ToDouble(r.Value);
                    break;
                            case "pktsSpct":
                                    this.PktsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                            case "pktsThr":
                                    this.PktsThr = r.Value;
                    break;
                            case "pktsTr":
                                    this.PktsTr = XmlConvert.ToInt64(r.Value);
                    break;
                            case "pktsTrBase":
                                    this.PktsTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "repIntvEnd":
                                    this.RepIntvEnd = r.Value;
                    break;
                            case "repIntvStart":
                                    this.RepIntvStart = r.Value;
                    break;
                            case "rn":
                                    // An empty rn is replaced by the part of dn after its last
                                    // slash outside brackets, as in WriteXml. If dn has not been
                                    // read yet, the empty value is stored as it is.
                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                            case "status":
                                    // Stores the status text as it is; the created, modified and
                                    // deleted pattern in StatusMeta is not checked here.
                                    this.status = r.Value;
                    break;
                            case "ucastAvg":
                                    this.UcastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastBase":
                                    this.UcastBase = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastCum":
                                    this.UcastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastLast":
                                    this.UcastLast = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastMax":
                                    this.UcastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastMin":
                                    this.UcastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastPer":
                                    this.UcastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                            case "ucastRate":
                                    this.UcastRate = XmlConvert.ToDouble(r.Value);
                    break;
                            case "ucastSpct":
                                    this.UcastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                            case "ucastThr":
                                    this.UcastThr = r.Value;
                    break;
                            case "ucastTr":
                                    this.UcastTr = XmlConvert.ToInt64(r.Value);
                    break;
                            case "ucastTrBase":
                                    this.UcastTrBase = XmlConvert.ToUInt64(r.Value);
                    break;

                    // Any attribute name with no case above is kept under a key made by
                    // Utils.FirstCharUpper, so attributes this class does not know are still held
                    // in xtraProperty.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception error) {
                    // Reached when a conversion or the Add above throws. Assigning through the
                    // indexer keeps the raw text under the same key as the default case, so one
                    // bad value never stops the rest from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // An empty element such as <x a="1"/> has no child nodes or end tag, so reading on
            // would consume the parent's next sibling or end tag.
            if (isEmpty) {
                return;
            }
            
            // Each Read moves past the previous node. A child that is not empty consumes up to its
            // own end tag inside its LoadFromXml, so the first EndElement this loop sees is this
            // element's own.
            while (r.Read()) {
                // end tag
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Stops on this element's end tag, leaving the reader there for the caller.
                    break;
                }
                
                // Skips text, whitespace, comments and any other nodes that are not elements; only
                // elements become child objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The object type comes from the element name alone, through ClassFactory, so a
                // nested element of any known class can appear here.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays listed even if its
                // LoadFromXml throws part way.
                child.Add(ch);
                // Recursion: the child reads its own attributes and descendants with the same
                // handle, and returns with the reader on its end tag, or on its last attribute if
                // it is empty.
                ch.LoadFromXml(r, Acihandle);
            }

        }
        /// <summary>
        /// Returns the fixed text "None" whatever dn or rn hold; string.Format with no arguments
        /// returns the format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
