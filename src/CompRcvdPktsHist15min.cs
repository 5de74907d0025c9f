/*
 * Holds one read-only record of counters, rates and threshold flags, kept in three parallel groups
 * (bcast, mcast and total) plus naming and timing fields, and moves it to and from XML. The static
 * AciPropertyMeta fields describe each attribute, and Meta gathers them with the rn template and
 * the required privilege. LoadFromXml fills the private fields from an element's attributes and
 * builds nested children through ClassFactory. WriteXml emits the same attribute names and then
 * the children, so output from WriteXml with All can be fed back to LoadFromXml. MakeRn rebuilds
 * the relative name from index.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;

    /// <summary>
    /// The only ways to set its values are LoadFromXml and the base-class state it touches; every
    /// property is get-only, and the class has no setters or validation of its own.
    /// </summary>
    public class CompRcvdPktsHist15min : ManagedObject {

        /// <summary>
        /// Each group (bcast, mcast, total) keeps the same nine values with the same types:
        /// unsigned 64-bit counters, a double rate, a ushort, a comma-list string and a signed
        /// 64-bit Tr value. Changing a field's type here also means changing its case in
        /// LoadFromXml, its line in WriteXml and its Meta entry.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastCum;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        /// <summary>
        /// Parsed and written with XmlConvert, so the text form does not depend on culture: for
        /// example, 2.5 round-trips as "2.5" and never as "2,5".
        /// </summary>
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Holds zero or more comma-separated names. The pattern in BcastThrMeta describes the
        /// allowed names and allows up to 58 of them.
        /// </summary>
        private string bcastThr;
        private long bcastTr;
        /// <summary>
        /// Read from and written to XML like the other fields, but it has no entry in the Meta
        /// property list and is only exposed as protected internal.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value. MakeRn builds the relative name from it, and IndexMeta marks it with
        /// the Naming access type.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative or oversized value fails conversion and
        /// leaves this field at its previous value.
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
        /// Kept as the raw text from XML and not parsed into a date. ModTsMeta gives the timestamp
        /// pattern it is described by.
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
        /// MarkDirty assigns this constant to dirtyMask0 as a whole, rather than setting a single
        /// bit.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        static private Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Holds the same single privilege that Meta lists.
        /// </summary>
        static public string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// All of these descriptors use the ReadOnly access type except IndexMeta, which uses
        /// Naming, and StatusMeta, which uses ReadWrite. The first two strings are the property
        /// name and the XML attribute name, so they must match the names used in WriteXml and
        /// LoadFromXml.
        /// </summary>
        static public readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows a comma-separated list: up to 57 "name," repeats followed by at most
        /// one final name. For example, "maxCrit,avgWarn" matches as one repeat plus the final
        /// name, and an empty string also matches.
        /// </summary>
        static public readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only descriptors here that pass non-null values in these two
        /// positions.
        /// </summary>
        static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes an ISO-like local timestamp with optional milliseconds and an optional
        /// "+hh:mm" offset. For example, "2000-01-31T23:59:59.123+00:00" matches, while a month of
        /// "13" or an hour of "24" does not.
        /// </summary>
        static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the one writable property. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas, such as "created,modified".
        /// </summary>
        static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        static public readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers every descriptor in the order the attributes are written. The third argument is
        /// the rn template, whose {index} placeholder MakeRn fills. The class is marked OutputOnly
        /// and needs the admin privilege.
        /// </summary>
        static public readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist15min", "compRcvdPktsHist15min", "HDcompRcvdPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] {BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta});

        /// <summary>
        /// Leaves every field at its default: 0 for numbers and null for strings. A null string
        /// field is later written as an empty attribute by WriteXml.
        /// </summary>
        public CompRcvdPktsHist15min() {
        }

        /// <summary>
        /// The parent is set before this object is added to the parent's children, so the parent
        /// link is already in place when AddManagedObject runs. pMo must not be null.
        /// </summary>
        public CompRcvdPktsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the whole dirty mask rather than OR-ing into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// All the value properties below only return the stored field. They change only when
        /// LoadFromXml runs again.
        /// </summary>
        public ulong BcastAvg { get { return bcastAvg; } }


        public ulong BcastCum { get { return bcastCum; } }


        public ulong BcastMax { get { return bcastMax; } }


        public ulong BcastMin { get { return bcastMin; } }


        public ulong BcastPer { get { return bcastPer; } }


        public double BcastRate { get { return bcastRate; } }


        public ushort BcastSpct { get { return bcastSpct; } }


        public string BcastThr { get { return bcastThr; } }


        public long BcastTr { get { return bcastTr; } }


        /// <summary>
        /// Not public, unlike the other values, even though WriteXml still writes it out as an
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }


        public ushort Cnt { get { return cnt; } }


        /// <summary>
        /// The value MakeRn places in the relative name.
        /// </summary>
        public ushort Index { get { return index; } }


        public uint LastCollOffset { get { return lastCollOffset; } }


        public ulong McastAvg { get { return mcastAvg; } }


        public ulong McastCum { get { return mcastCum; } }


        public ulong McastMax { get { return mcastMax; } }


        public ulong McastMin { get { return mcastMin; } }


        public ulong McastPer { get { return mcastPer; } }


        public double McastRate { get { return mcastRate; } }


        public ushort McastSpct { get { return mcastSpct; } }


        public string McastThr { get { return mcastThr; } }


        public long McastTr { get { return mcastTr; } }


        /// <summary>
        /// Returned exactly as read from XML, with no parsing or pattern check applied here.
        /// </summary>
        public string ModTs { get { return modTs; } }


        public string RepIntvEnd { get { return repIntvEnd; } }


        public string RepIntvStart { get { return repIntvStart; } }


        public ulong TotalAvg { get { return totalAvg; } }


        public ulong TotalCum { get { return totalCum; } }


        public ulong TotalMax { get { return totalMax; } }


        public ulong TotalMin { get { return totalMin; } }


        public ulong TotalPer { get { return totalPer; } }


        public double TotalRate { get { return totalRate; } }


        public ushort TotalSpct { get { return totalSpct; } }


        public string TotalThr { get { return totalThr; } }


        public long TotalTr { get { return totalTr; } }


        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws an
        /// InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the fixed element name that matches the class name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRcvdPktsHist15min", option);
        }

        /// <summary>
        /// The localName parameter lets a caller wrap the same content in another element name. The
        /// attribute names stay fixed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, nothing at all is written, not even the element, unless
            // IsDirty reports true.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option. With any other option that gets
            // past the check above, the output holds only the start and end tags and whatever
            // childWriteXml emits.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastAvg", XmlConvert.ToString((ulong)bcastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastCum", XmlConvert.ToString((ulong)bcastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMax", XmlConvert.ToString((ulong)bcastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastMin", XmlConvert.ToString((ulong)bcastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastPer", XmlConvert.ToString((ulong)bcastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastRate", XmlConvert.ToString((double)bcastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastSpct", XmlConvert.ToString((ushort)bcastSpct));
            // Plain string fields are written as they are. A null value ends up as an empty
            // attribute.
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastThr", bcastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("bcastTr", XmlConvert.ToString((long)bcastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            // dn is written before rn, so when the output is read back, LoadFromXml has dn in hand
            // by the time it reaches an empty rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastAvg", XmlConvert.ToString((ulong)mcastAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastCum", XmlConvert.ToString((ulong)mcastCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMax", XmlConvert.ToString((ulong)mcastMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastMin", XmlConvert.ToString((ulong)mcastMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastPer", XmlConvert.ToString((ulong)mcastPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastRate", XmlConvert.ToString((double)mcastRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastSpct", XmlConvert.ToString((ushort)mcastSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastThr", mcastThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mcastTr", XmlConvert.ToString((long)mcastTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The pattern greedily consumes
            // text up to the last '/' that is outside square brackets, counting bracket depth with
            // a balancing group. For example, "a/b/HDcompRcvdPkts15min-3" gives
            // "HDcompRcvdPkts15min-3", and "a/x-[p/q]" gives "x-[p/q]" because the inner slash is
            // inside brackets.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalAvg", XmlConvert.ToString((ulong)totalAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalCum", XmlConvert.ToString((ulong)totalCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalMax", XmlConvert.ToString((ulong)totalMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalMin", XmlConvert.ToString((ulong)totalMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalPer", XmlConvert.ToString((ulong)totalPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalRate", XmlConvert.ToString((double)totalRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalSpct", XmlConvert.ToString((ushort)totalSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalThr", totalThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("totalTr", XmlConvert.ToString((long)totalTr));
            // Children are written after all attributes and before the end tag, so they appear as
            // nested elements.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return it has
        /// moved past the attributes, and, for a non-empty element, up to its end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, because IsEmptyElement no longer
            // reports on the element once the reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set first and then passed unchanged to every child created below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and a repeated attribute overwrites the
            // earlier value.
            while (r.MoveToNextAttribute()) {
                // Any exception from a conversion or from the default branch is caught per
                // attribute, so one bad value does not stop the remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "bcastAvg":
                            // XmlConvert.ToUInt64 rejects negative text and values above the ulong
                            // range by throwing, which sends the raw text to the catch below.
                            this.bcastAvg = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "bcastCum":
                            this.bcastCum = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "bcastMax":
                            this.bcastMax = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "bcastMin":
                            this.bcastMin = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "bcastPer":
                            this.bcastPer = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "bcastRate":
                            this.bcastRate = (System.Xml.XmlConvert.ToDouble(r.Value));
                            break;
                        case "bcastSpct":
                            // A value that does not fit a ushort, such as "70000", throws an
                            // overflow. The field keeps its old value, and the text is stored in
                            // xtraProperty under "BcastSpct".
                            this.bcastSpct = (System.Xml.XmlConvert.ToUInt16(r.Value));
                            break;
                        case "bcastThr":
                            this.bcastThr = (r.Value);
                            break;
                        case "bcastTr":
                            this.bcastTr = (System.Xml.XmlConvert.ToInt64(r.Value));
                            break;
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "cnt":
                            this.cnt = (System.Xml.XmlConvert.ToUInt16(r.Value));
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "index":
                            this.index = (System.Xml.XmlConvert.ToUInt16(r.Value));
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = (System.Xml.XmlConvert.ToUInt32(r.Value));
                            break;
                        case "mcastAvg":
                            this.mcastAvg = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "mcastCum":
                            this.mcastCum = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "mcastMax":
                            this.mcastMax = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "mcastMin":
                            this.mcastMin = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "mcastPer":
                            this.mcastPer = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "mcastRate":
                            this.mcastRate = (System.Xml.XmlConvert.ToDouble(r.Value));
                            break;
                        case "mcastSpct":
                            this.mcastSpct = (System.Xml.XmlConvert.ToUInt16(r.Value));
                            break;
                        case "mcastThr":
                            this.mcastThr = (r.Value);
                            break;
                        case "mcastTr":
                            this.mcastTr = (System.Xml.XmlConvert.ToInt64(r.Value));
                            break;
                        case "modTs":
                            this.modTs = (r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = (r.Value);
                            break;
                        case "repIntvStart":
                            this.repIntvStart = (r.Value);
                            break;
                        case "rn":
                            // Derives rn from dn only if dn was already read. An empty rn that
                            // comes before dn in the attribute order stays empty. The pattern
                            // works the same way as in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "totalAvg":
                            this.totalAvg = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "totalCum":
                            this.totalCum = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "totalMax":
                            this.totalMax = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "totalMin":
                            this.totalMin = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "totalPer":
                            this.totalPer = (System.Xml.XmlConvert.ToUInt64(r.Value));
                            break;
                        case "totalRate":
                            this.totalRate = (System.Xml.XmlConvert.ToDouble(r.Value));
                            break;
                        case "totalSpct":
                            this.totalSpct = (System.Xml.XmlConvert.ToUInt16(r.Value));
                            break;
                        case "totalThr":
                            this.totalThr = (r.Value);
                            break;
                        case "totalTr":
                            this.totalTr = (System.Xml.XmlConvert.ToInt64(r.Value));
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first
                            // character uppercased, for example "fooBar" becomes "FooBar". If Add
                            // throws, such as on a repeated key, the catch below stores the value
                            // with the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Stores the raw text with the indexer, which overwrites rather than throws.
                    // The typed field itself stays unchanged.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end element, so reading on would
            // consume nodes that belong to the parent.
            if (isEmpty) return;
            // Reads the nested nodes one at a time until this element's end tag.
            while (r.Read()) {

                // Stops at the first end element it sees. This relies on each child's LoadFromXml
                // consuming its own end tag, or else the child's end tag would end this loop
                // early.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Skips text, whitespace, comments and any other non-element nodes.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The element name chooses the class to create. The child is added to the list
                // before it is loaded, so it stays in the list even if loading throws partway
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the template given in Meta. For example, index 7 gives "HDcompRcvdPkts15min-7".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompRcvdPkts15min-{0}", index.ToString());
        }

        /// <summary>
        /// There are no placeholders in the format string, so it always returns the literal text
        /// "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
