/*
 * Models one read-only record of broadcast, multicast and total counters, together with its naming
 * index, timestamps and threshold strings, that is filled from XML and written back as XML.
 * LoadFromXml is the only code here that assigns the private fields. It reads them from the
 * attributes of the current element and then builds any nested elements as children through
 * ClassFactory. WriteXml emits the same attribute names in alphabetical order and then hands the
 * child list to childWriteXml. The static AciPropertyMeta entries describe each property's type,
 * access kind and text pattern. Meta gathers them along with the rn template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject. The dn, rn, status, child, xtraProperty and dirtyMask0 members
    /// used below are inherited rather than declared here.
    /// </summary>
    public class CompTrnsmtdPktsHist1qtr : ManagedObject
    {
	/// <summary>
	/// The bcast, mcast and total groups share the same nine suffixes: Avg, Cum, Max, Min and Per
	/// are ulong, Rate is double, Spct is ushort, Thr is string and Tr is long. A change to one
	/// group's type usually has to be repeated in the getter, the meta entry and the XmlConvert
	/// call of the matching case in LoadFromXml.
	/// </summary>
	private ulong bcastAvg;
	private ulong bcastCum;
	private ulong bcastMax;
	private ulong bcastMin;
	private ulong bcastPer;
	private double bcastRate;
	private ushort bcastSpct;
	private string bcastThr;
	private long bcastTr;
	/// <summary>
	/// Read and written as the childAction attribute, but it has no meta entry in Meta's property
	/// list and only a protected internal getter.
	/// </summary>
	private string childAction;
	private ushort cnt;
	/// <summary>
	/// Naming property: IndexMeta marks it as Naming, and MakeRn builds the relative name from it.
	/// </summary>
	private ushort index;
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
	/// ModTs, RepIntvEnd and RepIntvStart are kept as raw strings and are never parsed into dates
	/// in this class. Their meta patterns describe the expected text form.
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
	/// 15 is binary 1111, so MarkDirty sets the low four bits of the inherited mask.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Replaces the whole mask instead of OR-ing into it, so any other bits already set in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;         }

        /// <summary>
        /// Holds the same single role that Meta lists in its own privilege array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Leaves every field at its default (zeros and nulls) until LoadFromXml runs, because no
        /// setters exist.
        /// </summary>
        public CompTrnsmtdPktsHist1qtr() { }

        /// <summary>
        /// Links the object in both directions: it records the parent first and then adds itself to
        /// the parent's managed-object collection.
        /// </summary>
        public CompTrnsmtdPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Every public value property is get-only. Outside code can change these fields only by
        /// loading XML.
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
        /// Unlike the other getters this one is protected internal, so it is visible only to
        /// derived types and to the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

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
        /// Every property meta in this class is tagged Version102j and carries the same trailing
        /// range string. Apart from Index, which is Naming, and Status, which is ReadWrite, every
        /// entry is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// Rate values are typed double here, while the other numeric counters use integer types.
        /// </summary>
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed names. Up to 57 "name," groups
        /// may be followed by at most one final name, for a maximum of 58 items. Because
        /// Regex.IsMatch without anchors is not applied here, how strictly the pattern is enforced
        /// depends on the code that consumes the meta.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// Dn and Rn are the only entries that pass the numbers 0 and 256 in the two slots that
        /// every other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0u,(uint)256u,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// Marked Naming because its value becomes the variable part of the rn,
        /// "HDcompTrnsmtdPkts1qtr-{index}".
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// The timestamp pattern expects four-digit year, month 01 to 12, day 00 to 31, "T", hour
        /// 00 to 23, minutes and seconds, optional ".fff" milliseconds and optional "+hh:mm"
        /// offset. ModTs is the only entry whose first string array is not empty; it holds
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {"defaultValue",
            "never",
        }, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,(uint)0u,(uint)256u,null, new string[] {}, new string[] {  "0-4294967295"
        });
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
        new string[] {}, new string[] {  "0-4294967295"
        });
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {}, new string[] {  "0-4294967295"
        });

        /// <summary>
        /// Gathers the 36 property metas in alphabetical order, together with the class names and
        /// the rn template "HDcompTrnsmtdPkts1qtr-{index}". AccessType is OutputOnly, which matches
        /// every value property being read-only.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPktsHist1qtr", "compTrnsmtdPktsHist1qtr", "HDcompTrnsmtdPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta});
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Uses the class's own element name, so callers need only supply a name when nesting this
        /// object under a different tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){ WriteXml(w, "compTrnsmtdPktsHist1qtr", option);
	}
        /// <summary>
        /// In Dirty mode a clean object writes nothing at all, not even an empty element. A dirty
        /// object still gets its start and end tags. Every attribute line is gated on All, so in
        /// Dirty mode, or any option other than All, only the element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes must be written right after the start tag and before childWriteXml emits
            // nested elements, or XmlWriter would reject them.
            w.WriteStartElement(localName);
					// Numeric fields go through XmlConvert, which formats without the current
					// culture. For example, a bcastRate of 1.5 is always written as "1.5", never
					// "1,5", and LoadFromXml parses it back with the matching XmlConvert method.
					if (option == WriteXmlOption.All)w.WriteAttributeString("bcastAvg", System.Xml.XmlConvert.ToString(this.bcastAvg));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastCum", System.Xml.XmlConvert.ToString(this.bcastCum));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastMax", System.Xml.XmlConvert.ToString(this.bcastMax));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastMin", System.Xml.XmlConvert.ToString(this.bcastMin));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastPer", System.Xml.XmlConvert.ToString(this.bcastPer));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastRate", System.Xml.XmlConvert.ToString(this.bcastRate));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastSpct", System.Xml.XmlConvert.ToString(this.bcastSpct));
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastThr", this.bcastThr);
		if (option == WriteXmlOption.All)w.WriteAttributeString("bcastTr", System.Xml.XmlConvert.ToString(this.bcastTr));
		// childAction is written even though it has no entry in Meta.
		if (option == WriteXmlOption.All)w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.All)w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
		if (option == WriteXmlOption.All)w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All)w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
		if (option == WriteXmlOption.All)w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastAvg", System.Xml.XmlConvert.ToString(this.mcastAvg));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastCum", System.Xml.XmlConvert.ToString(this.mcastCum));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastMax", System.Xml.XmlConvert.ToString(this.mcastMax));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastMin", System.Xml.XmlConvert.ToString(this.mcastMin));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastPer", System.Xml.XmlConvert.ToString(this.mcastPer));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastRate", System.Xml.XmlConvert.ToString(this.mcastRate));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastSpct", System.Xml.XmlConvert.ToString(this.mcastSpct));
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastThr", this.mcastThr);
		if (option == WriteXmlOption.All)w.WriteAttributeString("mcastTr", System.Xml.XmlConvert.ToString(this.mcastTr));
		if (option == WriteXmlOption.All)w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All)w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		if (option == WriteXmlOption.All)w.WriteAttributeString("repIntvStart", this.repIntvStart);
                        // When rn is empty but dn is set, the rn attribute is derived from dn. The
                        // stored rn field is not changed. The pattern tracks bracket depth with
                        // the balancing group d: "[" pushes, "]" pops, and (?(d)(?!)) fails unless
                        // depth is zero. The greedy loop therefore stops at the last "/" outside
                        // brackets. For example, "uni/x[a/b]" gives "x[a/b]". A dn with no such
                        // slash is left whole.
                        if (option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): this.rn );
		if (option == WriteXmlOption.All)w.WriteAttributeString("status", this.status);
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalCum", System.Xml.XmlConvert.ToString(this.totalCum));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalPer", System.Xml.XmlConvert.ToString(this.totalPer));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalRate", System.Xml.XmlConvert.ToString(this.totalRate));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalThr", this.totalThr);
		if (option == WriteXmlOption.All)w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));

                        // Children are written inside this element and after all of its
                        // attributes, using the same option so Dirty filtering carries down.
                        this.childWriteXml(w, option);
            w.WriteEndElement();
        }



        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It consumes the
        /// attributes and then, for a non-empty element, reads up to and including the matching end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Has to be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement no longer reports on the element. Despite the name, the flag is true
            // for an empty element such as <compTrnsmtdPktsHist1qtr .../>.
            bool hasChildren = r.IsEmptyElement;
            // Stores the handle before any parsing, and the same handle is passed on to every
            // child that is loaded below.
            this.SetHandle(Acihandle);

            // Attributes are handled in document order, and a later duplicate name overwrites an
            // earlier one.
            while(r.MoveToNextAttribute())
            {
			// Each attribute is parsed on its own. A bad value affects only that attribute, and
			// the loop continues with the next one.
			try
			{
				switch (r.Name){
				case "bcastAvg":
                                this.bcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "bcastCum":
                                this.bcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "bcastMax":
                                this.bcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "bcastMin":
                                this.bcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "bcastPer":
                                this.bcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "bcastRate":
                                this.bcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
				case "bcastSpct":
                                this.bcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
				case "bcastThr":
                                this.bcastThr = (r.Value);
                                break;
				case "bcastTr":
                                this.bcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
				case "childAction":
                                this.childAction = (r.Value);
                                break;
				case "cnt":
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
				case "dn":
                                this.dn = (r.Value);
                                break;
				case "index":
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
				case "lastCollOffset":
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
				case "mcastAvg":
                                this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "mcastCum":
                                this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "mcastMax":
                                this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "mcastMin":
                                this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "mcastPer":
                                this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "mcastRate":
                                this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
				case "mcastSpct":
                                this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
				case "mcastThr":
                                this.mcastThr = (r.Value);
                                break;
				case "mcastTr":
                                this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                                // An empty rn is derived from dn with the same bracket-aware
                                // pattern WriteXml uses. This only works if dn has already been
                                // read. WriteXml emits dn before rn, but if rn comes first in the
                                // input, dn is still unset and rn stays empty.
                                this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                                break;
				case "status":
                                this.status = (r.Value);
                                break;
				case "totalAvg":
                                this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "totalCum":
                                this.totalCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "totalMax":
                                this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "totalMin":
                                this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "totalPer":
                                this.totalPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
				case "totalRate":
                                this.totalRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
				case "totalSpct":
                                this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
				case "totalThr":
                                this.totalThr = (r.Value);
                                break;
				case "totalTr":
                                this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
				default:
					// Unknown attributes are kept rather than dropped.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
                }
                catch(Exception)
                {
                    // Runs when XmlConvert rejects a value or when Add in the default branch
                    // throws. The field keeps its earlier value, and the raw text is kept under
                    // the capitalized name. For example, bcastSpct="70000" overflows ushort, so it
                    // ends up as xtraProperty["BcastSpct"] = "70000" and bcastSpct does not
                    // change. The indexer overwrites an existing key instead of throwing again.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children or end tag to read, so reading further would
            // consume the parent's nodes.
            if(hasChildren)
            {
                return;
            }

            // Each child's LoadFromXml consumes through its own end tag. The first EndElement seen
            // here therefore belongs to this element, and returning there leaves the reader on it.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                    // The element name picks the child's class. The child is added to the list
                    // before it loads, so it is present even if loading it throws partway.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and that WriteXml passes to
        /// childWriteXml. The parent link is not set, unlike in the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Follows the rn template in Meta. For example, index 7 gives "HDcompTrnsmtdPkts1qtr-7",
        /// and index 0 gives "HDcompTrnsmtdPkts1qtr-0".
        /// </summary>
        public override string MakeRn()
        {
	            return string.Format("HDcompTrnsmtdPkts1qtr-{0}", this.index.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None"; no field is read.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
