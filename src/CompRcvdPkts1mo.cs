/*
 * Holds one read-only set of packet counter readings, split into broadcast, multicast and total
 * groups, and moves them between XML and typed fields. LoadFromXml parses each attribute into its
 * field with XmlConvert and sends unknown or unparsable attributes to xtraProperty. It then builds
 * a child object through ClassFactory for each nested element. WriteXml walks the same fields, in
 * the same alphabetical order, back out as attributes and then passes nested content to
 * childWriteXml. The static AciPropertyMeta entries, and the AciMoMeta that lists them, record
 * each attribute's type, access and text pattern. The rn value can be derived from dn, so dn has
 * to be set first; the attribute order WriteXml produces keeps that true on a round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Every counter field keeps its type default until LoadFromXml assigns it; nothing in the
    /// class computes or updates a reading itself.
    /// </summary>
    public class CompRcvdPkts1mo : ManagedObject {
        /// <summary>
        /// Sets no parent and registers with nothing. Numeric fields start at zero and string
        /// fields at null until LoadFromXml runs.
        /// </summary>
        public CompRcvdPkts1mo()
        {

        }

        /// <summary>
        /// Links both directions in a fixed order: first pMo is recorded as this object's parent,
        /// then pMo adds this object to its own collection. Unlike AddChild, this path sets the
        /// parent link as well as the membership.
        /// </summary>
        public CompRcvdPkts1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright. Any bits already in dirtyMask0 are replaced by the four low
        /// bits 0xf rather than combined with them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The bcast, mcast and total groups each have the same twelve members with the same types:
        /// seven ulong readings, a double Rate, a ushort Spct, a string Thr, a signed long Tr and a
        /// ulong TrBase. A new field reaches XML only once WriteXml, LoadFromXml and a matching
        /// meta entry are all extended for it.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        /// <summary>
        /// Rate is the only floating-point member of each group. XmlConvert writes and reads it in
        /// a culture-independent form, so the decimal separator never depends on the machine's
        /// locale.
        /// </summary>
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Thr holds a raw comma-joined string. BcastThrMeta carries a pattern for its tokens, but
        /// LoadFromXml stores the attribute text without checking it against that pattern.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// Tr is signed while its TrBase partner is unsigned, so a negative value loads here
        /// through XmlConvert.ToInt64 without error.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// childAction is read from and written to XML like the other attributes, but Meta lists no
        /// entry for it and its accessor is not public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort. An incoming cnt above 65535 makes XmlConvert.ToUInt16 throw, and
        /// LoadFromXml then records the text in xtraProperty while cnt keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The only uint field. A value outside the uint range throws in XmlConvert.ToUInt32 and
        /// takes the same xtraProperty route as other parse failures.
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
        /// The three timestamp-like fields stay plain strings and are never parsed to DateTime
        /// here. Any text is kept as given, including text the meta patterns would not match.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        
        /// <summary>
        /// Every public accessor is get-only and every backing field is private, so within this
        /// class LoadFromXml is the only writer. Other code can read the readings but cannot set
        /// them.
        /// </summary>
        public ulong BcastAvg { get { return bcastAvg; } }
        public ulong BcastBase { get { return bcastBase; } }
        public ulong BcastCum { get { return bcastCum; } }
        public ulong BcastLast { get { return bcastLast; } }
        public ulong BcastMax { get { return bcastMax; } }
        public ulong BcastMin { get { return bcastMin; } }
        public ulong BcastPer { get { return bcastPer; } }
        public double BcastRate { get { return bcastRate; } }
        public ushort BcastSpct { get { return bcastSpct; } }
        public string BcastThr { get { return bcastThr; } }
        public long BcastTr { get { return bcastTr; } }
        public ulong BcastTrBase { get { return bcastTrBase; } }
        /// <summary>
        /// Unlike the other accessors, ChildAction is protected internal: it is visible only to
        /// derived types and to code in the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public ulong McastAvg { get { return mcastAvg; } }
        public ulong McastBase { get { return mcastBase; } }
        public ulong McastCum { get { return mcastCum; } }
        public ulong McastLast { get { return mcastLast; } }
        public ulong McastMax { get { return mcastMax; } }
        public ulong McastMin { get { return mcastMin; } }
        public ulong McastPer { get { return mcastPer; } }
        public double McastRate { get { return mcastRate; } }
        public ushort McastSpct { get { return mcastSpct; } }
        public string McastThr { get { return mcastThr; } }
        public long McastTr { get { return mcastTr; } }
        public ulong McastTrBase { get { return mcastTrBase; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong TotalAvg { get { return totalAvg; } }
        public ulong TotalBase { get { return totalBase; } }
        public ulong TotalCum { get { return totalCum; } }
        public ulong TotalLast { get { return totalLast; } }
        public ulong TotalMax { get { return totalMax; } }
        public ulong TotalMin { get { return totalMin; } }
        public ulong TotalPer { get { return totalPer; } }
        public double TotalRate { get { return totalRate; } }
        public ushort TotalSpct { get { return totalSpct; } }
        public string TotalThr { get { return totalThr; } }
        public long TotalTr { get { return totalTr; } }
        public ulong TotalTrBase { get { return totalTrBase; } }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. No parent link is set on mo, which differs
        /// from the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0, so it is the full set of bits a marked
        /// object carries there.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        private static Dictionary<string,int> propertyIndex;

        /// <summary>
        /// Repeats the single privilege name that is also passed to Meta. The two arrays are
        /// separate instances, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };


        /// <summary>
        /// Every property meta here uses one argument layout: the PascalCase property name, the
        /// camelCase XML attribute name, the CLR type, a version constant and an access type. Next
        /// come three optional slots, mostly null, an empty string array, and a one-element range
        /// array. The camelCase name must match the string WriteXml and LoadFromXml use for the
        /// same field. Because these statics are declared with new, they hide any same-named base
        /// members, and a lookup through the ManagedObject type reaches the base member rather than
        /// this one.
        /// </summary>
        public new static readonly AciPropertyMeta BcastAvgMeta =
            new AciPropertyMeta(
                "BcastAvg", "bcastAvg",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastBaseMeta =
            new AciPropertyMeta(
                "BcastBase", "bcastBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastCumMeta =
            new AciPropertyMeta(
                "BcastCum", "bcastCum",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastLastMeta =
            new AciPropertyMeta(
                "BcastLast", "bcastLast",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastMaxMeta =
            new AciPropertyMeta(
                "BcastMax", "bcastMax",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastMinMeta =
            new AciPropertyMeta(
                "BcastMin", "bcastMin",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastPerMeta =
            new AciPropertyMeta(
                "BcastPer", "bcastPer",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same layout as the ulong entries, but typed double to match bcastRate. The range string
        /// is the same text every other entry carries, including this non-integer one.
        /// </summary>
        public new static readonly AciPropertyMeta BcastRateMeta =
            new AciPropertyMeta(
                "BcastRate", "bcastRate",
                typeof(double),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed ushort to match bcastSpct, although its range array holds the same text as the
        /// ulong entries. On load, the 16-bit limit of XmlConvert.ToUInt16 is what actually bounds
        /// the value.
        /// </summary>
        public new static readonly AciPropertyMeta BcastSpctMeta =
            new AciPropertyMeta(
                "BcastSpct", "bcastSpct",
                typeof(ushort),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The pattern slot describes a comma-separated token list: zero to 57 repetitions of a
        /// token followed by a comma, then an optional final token, with every token taken from one
        /// fixed list. The pattern has no ^ or $ anchors, so whether a string must match in full
        /// depends on how the consumer applies it. Trace: "maxCrit,avgWarn" matches as one
        /// token-comma pair plus a final token. An empty string also matches, because both parts
        /// allow zero occurrences.
        /// </summary>
        public new static readonly AciPropertyMeta BcastThrMeta =
            new AciPropertyMeta(
                "BcastThr", "bcastThr",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed long to match bcastTr, the only signed integer type in the bcast group.
        /// </summary>
        public new static readonly AciPropertyMeta BcastTrMeta =
            new AciPropertyMeta(
                "BcastTr", "bcastTr",
                typeof(long),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta BcastTrBaseMeta =
            new AciPropertyMeta(
                "BcastTrBase", "bcastTrBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Typed ushort like the Spct entries, so cnt shares their 16-bit parse limit on load.
        /// </summary>
        public new static readonly AciPropertyMeta CntMeta =
            new AciPropertyMeta(
                "Cnt", "cnt",
                typeof(ushort),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Dn and Rn are the only entries that fill the first two optional slots, with 0 and 256,
        /// and both leave the pattern slot null. The dn and rn values are not declared in this
        /// class; they are base-class members used by WriteXml and LoadFromXml.
        /// </summary>
        public new static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta(
                "Dn", "dn",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0, 256, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta LastCollOffsetMeta =
            new AciPropertyMeta(
                "LastCollOffset", "lastCollOffset",
                typeof(uint),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The mcast entries repeat the bcast layout one for one, with the same types in the same
        /// order. WriteXml and LoadFromXml treat the two groups identically.
        /// </summary>
        public new static readonly AciPropertyMeta McastAvgMeta =
            new AciPropertyMeta(
                "McastAvg", "mcastAvg",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastBaseMeta =
            new AciPropertyMeta(
                "McastBase", "mcastBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastCumMeta =
            new AciPropertyMeta(
                "McastCum", "mcastCum",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastLastMeta =
            new AciPropertyMeta(
                "McastLast", "mcastLast",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastMaxMeta =
            new AciPropertyMeta(
                "McastMax", "mcastMax",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastMinMeta =
            new AciPropertyMeta(
                "McastMin", "mcastMin",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastPerMeta =
            new AciPropertyMeta(
                "McastPer", "mcastPer",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastRateMeta =
            new AciPropertyMeta(
                "McastRate", "mcastRate",
                typeof(double),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastSpctMeta =
            new AciPropertyMeta(
                "McastSpct", "mcastSpct",
                typeof(ushort),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Same unanchored token-list pattern as BcastThrMeta, written out in full rather than
        /// shared. A change to the token list has to be copied into all three Thr entries by hand.
        /// </summary>
        public new static readonly AciPropertyMeta McastThrMeta =
            new AciPropertyMeta(
                "McastThr", "mcastThr",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastTrMeta =
            new AciPropertyMeta(
                "McastTr", "mcastTr",
                typeof(long),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta McastTrBaseMeta =
            new AciPropertyMeta(
                "McastTrBase", "mcastTrBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The timestamp pattern expects a four-digit year, then month 01 to 12 and a day in the 00
        /// to 31 digit range. After a literal T come hour 00 to 23 and minutes and seconds 00 to
        /// 59, then an optional three-digit fraction after a dot. An optional offset may follow,
        /// written only with a plus sign. ModTs is the only entry whose first string array is
        /// filled, with defaultValue and never; the pattern itself matches neither word.
        /// </summary>
        public new static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta(
                "ModTs", "modTs",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] { "defaultValue", "never" },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no extra named
        /// values.
        /// </summary>
        public new static readonly AciPropertyMeta RepIntvEndMeta =
            new AciPropertyMeta(
                "RepIntvEnd", "repIntvEnd",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta RepIntvStartMeta =
            new AciPropertyMeta(
                "RepIntvStart", "repIntvStart",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta(
                "Rn", "rn",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0, 256, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, comma-separated, in the same zero-or-more shape as the Thr patterns; for
        /// example, "created,modified" matches as one pair plus a final token. The status field
        /// itself is a base-class member, not declared here.
        /// </summary>
        public new static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta(
                "Status", "status",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// The total group closes the list with the same twelve-entry layout used by bcast and
        /// mcast.
        /// </summary>
        public new static readonly AciPropertyMeta TotalAvgMeta =
            new AciPropertyMeta(
                "TotalAvg", "totalAvg",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalBaseMeta =
            new AciPropertyMeta(
                "TotalBase", "totalBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalCumMeta =
            new AciPropertyMeta(
                "TotalCum", "totalCum",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalLastMeta =
            new AciPropertyMeta(
                "TotalLast", "totalLast",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalMaxMeta =
            new AciPropertyMeta(
                "TotalMax", "totalMax",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalMinMeta =
            new AciPropertyMeta(
                "TotalMin", "totalMin",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalPerMeta =
            new AciPropertyMeta(
                "TotalPer", "totalPer",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalRateMeta =
            new AciPropertyMeta(
                "TotalRate", "totalRate",
                typeof(double),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalSpctMeta =
            new AciPropertyMeta(
                "TotalSpct", "totalSpct",
                typeof(ushort),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Third copy of the Thr token-list pattern, identical to the bcast and mcast ones.
        /// </summary>
        public new static readonly AciPropertyMeta TotalThrMeta =
            new AciPropertyMeta(
                "TotalThr", "totalThr",
                typeof(string),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalTrMeta =
            new AciPropertyMeta(
                "TotalTr", "totalTr",
                typeof(long),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );

        public new static readonly AciPropertyMeta TotalTrBaseMeta =
            new AciPropertyMeta(
                "TotalTrBase", "totalTrBase",
                typeof(ulong),
                Calranex.Aci._VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null, null, null,
                new string[] {  },
                new string[] { "0-4294967295" }
            );


        /// <summary>
        /// Ties the class together. It holds the class name, the camelCase name WriteXml uses as
        /// its element name, and the rn text MakeRn returns. After those come the version,
        /// OutputOnly access, an empty array, the privilege list and all 44 property metas in
        /// alphabetical order of attribute name. The list covers every attribute WriteXml emits
        /// except childAction. Static field initializers run in textual order, so every property
        /// meta must stay declared above this field; moved above them, Meta would capture null
        /// entries.
        /// </summary>
        public new static readonly AciMoMeta Meta =
            new AciMoMeta(
                "CompRcvdPkts1mo", "compRcvdPkts1mo", "CDcompRcvdPkts1mo",
                Calranex.Aci._VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {  },
                new string[] { "admin" },
                new [] { BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta }
            );

        /// <summary>
        /// Delegates with the fixed element name compRcvdPkts1mo, the same camelCase name Meta
        /// carries. Callers that need a different element name call the overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "compRcvdPkts1mo", option);
        }

        /// <summary>
        /// Emits one element with every field as an attribute, in alphabetical order, then the
        /// child content from childWriteXml, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object produces no element at all, not even an empty one, so
            // its children are not written either.
            if (option == WriteXmlOption.Dirty && false == IsDirty())
                return;
            w.WriteStartElement(localName);
            // The 0 == option test relies on the C# rule that the literal 0 converts to any enum
            // type. Attributes appear only when option's underlying value is zero; any other
            // option still writes the element and its children, but with no attributes. Numbers go
            // through XmlConvert, giving culture-independent text that the matching XmlConvert.To
            // calls in LoadFromXml read back.
            if (0 == option) w.WriteAttributeString("bcastAvg", XmlConvert.ToString((System.UInt64)bcastAvg));
            if (0 == option) w.WriteAttributeString("bcastBase", XmlConvert.ToString((System.UInt64)bcastBase));
            if (0 == option) w.WriteAttributeString("bcastCum", XmlConvert.ToString((System.UInt64)bcastCum));
            if (0 == option) w.WriteAttributeString("bcastLast", XmlConvert.ToString((System.UInt64)bcastLast));
            if (0 == option) w.WriteAttributeString("bcastMax", XmlConvert.ToString((System.UInt64)bcastMax));
            if (0 == option) w.WriteAttributeString("bcastMin", XmlConvert.ToString((System.UInt64)bcastMin));
            if (0 == option) w.WriteAttributeString("bcastPer", XmlConvert.ToString((System.UInt64)bcastPer));
            if (0 == option) w.WriteAttributeString("bcastRate", XmlConvert.ToString((System.Double)bcastRate));
            if (0 == option) w.WriteAttributeString("bcastSpct", XmlConvert.ToString((System.UInt16)bcastSpct));
            // String fields are written exactly as stored, with no check against the meta
            // patterns.
            if (0 == option) w.WriteAttributeString("bcastThr", bcastThr);
            if (0 == option) w.WriteAttributeString("bcastTr", XmlConvert.ToString((System.Int64)bcastTr));
            if (0 == option) w.WriteAttributeString("bcastTrBase", XmlConvert.ToString((System.UInt64)bcastTrBase));
            if (0 == option) w.WriteAttributeString("childAction", childAction);
            if (0 == option) w.WriteAttributeString("cnt", XmlConvert.ToString((System.UInt16)cnt));
            // dn is written before rn. LoadFromXml reads attributes in document order, so on
            // reload dn is already set when an empty rn has to be derived from it.
            if (0 == option) w.WriteAttributeString("dn", dn);
            if (0 == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((System.UInt32)lastCollOffset));
            if (0 == option) w.WriteAttributeString("mcastAvg", XmlConvert.ToString((System.UInt64)mcastAvg));
            if (0 == option) w.WriteAttributeString("mcastBase", XmlConvert.ToString((System.UInt64)mcastBase));
            if (0 == option) w.WriteAttributeString("mcastCum", XmlConvert.ToString((System.UInt64)mcastCum));
            if (0 == option) w.WriteAttributeString("mcastLast", XmlConvert.ToString((System.UInt64)mcastLast));
            if (0 == option) w.WriteAttributeString("mcastMax", XmlConvert.ToString((System.UInt64)mcastMax));
            if (0 == option) w.WriteAttributeString("mcastMin", XmlConvert.ToString((System.UInt64)mcastMin));
            if (0 == option) w.WriteAttributeString("mcastPer", XmlConvert.ToString((System.UInt64)mcastPer));
            if (0 == option) w.WriteAttributeString("mcastRate", XmlConvert.ToString((System.Double)mcastRate));
            if (0 == option) w.WriteAttributeString("mcastSpct", XmlConvert.ToString((System.UInt16)mcastSpct));
            if (0 == option) w.WriteAttributeString("mcastThr", mcastThr);
            if (0 == option) w.WriteAttributeString("mcastTr", XmlConvert.ToString((System.Int64)mcastTr));
            if (0 == option) w.WriteAttributeString("mcastTrBase", XmlConvert.ToString((System.UInt64)mcastTrBase));
            if (0 == option) w.WriteAttributeString("modTs", modTs);
            if (0 == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (0 == option) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the regex deletes from dn everything up to and
            // including the last slash that lies outside square brackets, leaving the final
            // segment. Balancing group d pushes on each [ and pops on each ], and the conditional
            // fails while any [ is still open. Trace: dn "uni/tn-a/x[p/q]" loses "uni/tn-a/" and
            // gives "x[p/q]", because the slash inside the brackets is reached with d open. A dn
            // with no top-level slash is left whole, and the derived value is only written out
            // while the rn field stays empty.
            if (0 == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (0 == option) w.WriteAttributeString("status", status);
            if (0 == option) w.WriteAttributeString("totalAvg", XmlConvert.ToString((System.UInt64)totalAvg));
            if (0 == option) w.WriteAttributeString("totalBase", XmlConvert.ToString((System.UInt64)totalBase));
            if (0 == option) w.WriteAttributeString("totalCum", XmlConvert.ToString((System.UInt64)totalCum));
            if (0 == option) w.WriteAttributeString("totalLast", XmlConvert.ToString((System.UInt64)totalLast));
            if (0 == option) w.WriteAttributeString("totalMax", XmlConvert.ToString((System.UInt64)totalMax));
            if (0 == option) w.WriteAttributeString("totalMin", XmlConvert.ToString((System.UInt64)totalMin));
            if (0 == option) w.WriteAttributeString("totalPer", XmlConvert.ToString((System.UInt64)totalPer));
            if (0 == option) w.WriteAttributeString("totalRate", XmlConvert.ToString((System.Double)totalRate));
            if (0 == option) w.WriteAttributeString("totalSpct", XmlConvert.ToString((System.UInt16)totalSpct));
            if (0 == option) w.WriteAttributeString("totalThr", totalThr);
            if (0 == option) w.WriteAttributeString("totalTr", XmlConvert.ToString((System.Int64)totalTr));
            if (0 == option) w.WriteAttributeString("totalTrBase", XmlConvert.ToString((System.UInt64)totalTrBase));
            // Children come after every attribute because XmlWriter refuses attributes once
            // element content has started. childWriteXml is passed the same option this call
            // received.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from a reader positioned on its start element. It reads the attributes
        /// first, then loads nested elements as children, and stops at the matching end tag, or at
        /// once for an empty element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute. Without this, the empty-element check below would go on
            // to read nodes that belong to the parent.
            bool IsEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed unchanged to
            // every child load below.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // rest. A failing XmlConvert call leaves the target field at its old value, and
                // the bare catch puts the raw text into xtraProperty. Trace: bcastSpct="70000"
                // overflows ushort, so ToUInt16 throws and bcastSpct keeps its value. xtraProperty
                // then gets the value 70000 under the key Utils.FirstCharUpper makes from
                // bcastSpct.
                try
                {
                    switch(r.Name)
                    {
                        case "bcastAvg":
                            bcastAvg = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastBase":
                            bcastBase = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastCum":
                            bcastCum = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastLast":
                            bcastLast = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastMax":
                            bcastMax = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastMin":
                            bcastMin = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastPer":
                            bcastPer = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "bcastRate":
                            bcastRate = XmlConvert.ToDouble( r.Value );
                            break;

                        case "bcastSpct":
                            bcastSpct = XmlConvert.ToUInt16( r.Value );
                            break;

                        case "bcastThr":
                            bcastThr = r.Value;
                            break;

                        case "bcastTr":
                            bcastTr = XmlConvert.ToInt64( r.Value );
                            break;

                        case "bcastTrBase":
                            bcastTrBase = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "cnt":
                            cnt = XmlConvert.ToUInt16( r.Value );
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32( r.Value );
                            break;

                        case "mcastAvg":
                            mcastAvg = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastBase":
                            mcastBase = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastCum":
                            mcastCum = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastLast":
                            mcastLast = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastMax":
                            mcastMax = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastMin":
                            mcastMin = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastPer":
                            mcastPer = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "mcastRate":
                            mcastRate = XmlConvert.ToDouble( r.Value );
                            break;

                        case "mcastSpct":
                            mcastSpct = XmlConvert.ToUInt16( r.Value );
                            break;

                        case "mcastThr":
                            mcastThr = r.Value;
                            break;

                        case "mcastTr":
                            mcastTr = XmlConvert.ToInt64( r.Value );
                            break;

                        case "mcastTrBase":
                            mcastTrBase = XmlConvert.ToUInt64( r.Value );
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
                            // Same rn derivation as in WriteXml, but it uses dn as loaded so far.
                            // If the rn attribute comes before dn in the element, dn still holds
                            // whatever it had before this load, and the derivation uses that older
                            // value.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "totalAvg":
                            totalAvg = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalBase":
                            totalBase = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalCum":
                            totalCum = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalLast":
                            totalLast = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalMax":
                            totalMax = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalMin":
                            totalMin = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalPer":
                            totalPer = XmlConvert.ToUInt64( r.Value );
                            break;

                        case "totalRate":
                            totalRate = XmlConvert.ToDouble( r.Value );
                            break;

                        case "totalSpct":
                            totalSpct = XmlConvert.ToUInt16( r.Value );
                            break;

                        case "totalThr":
                            totalThr = r.Value;
                            break;

                        case "totalTr":
                            totalTr = XmlConvert.ToInt64( r.Value );
                            break;

                        case "totalTrBase":
                            totalTrBase = XmlConvert.ToUInt64( r.Value );
                            break;

                        // Unrecognised attributes keep their text in xtraProperty under the key
                        // from Utils.FirstCharUpper. If Add throws here, the catch below stores
                        // the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
                catch
                {
                    // Handles both parse failures and a failed Add. Every attribute text ends up
                    // either in its field or in xtraProperty under the transformed name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag to consume, so returning here leaves
            // the reader where the caller expects it.
            if (IsEmpty) return;

            // Returns at the first EndElement this loop reaches. Text, whitespace, comments and
            // other non-element nodes are passed over without effect.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone chooses the child's type through ClassFactory, and a
                // result that is not an AciBase makes the cast throw. The child is added to the
                // list before it loads, so if its LoadFromXml throws, the partly filled child
                // stays in child.
                AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the same fixed text as Meta's third name, whatever the fields hold, so every
        /// instance gets the same rn.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompRcvdPkts1mo";
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state. string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
