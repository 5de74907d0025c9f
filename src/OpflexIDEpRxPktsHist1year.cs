/*
 * Represents one read-only statistics record that is filled from XML attributes and written back
 * out as XML. It holds four families of nine counter values each (drop, mcast, pkts, ucast), plus
 * a sample count, a naming index, interval bounds, a modification stamp and a collection offset.
 * LoadFromXml parses each known attribute into its typed field and builds nested child objects
 * through ClassFactory. WriteXml emits the fields again and then the children. MakeRn rebuilds the
 * relative name from the index. The public properties have getters only, so within this file the
 * fields change only through LoadFromXml.
 */
using System;
using System.Dynamic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
	/// <summary>
	/// Each instance is named under its parent by its index alone. The name template in Meta,
	/// "HDopflexIDEpRxPkts1year-{index}", is the same prefix MakeRn formats, so the two must be
	/// changed together.
	/// </summary>
	public class OpflexIDEpRxPktsHist1year : ManagedObject
	{
		/// <summary>
		/// Leaves the object detached. No parent is set and nothing is registered, so a parent link
		/// comes only from the other constructor or from code outside this file.
		/// </summary>
		public OpflexIDEpRxPktsHist1year()
		{
		}
		/// <summary>
		/// The parent is recorded on this object first, and then this object is handed to the
		/// parent's AddManagedObject. Passing null fails at the second call, after
		/// SetParentManagedObject has already run with null.
		/// </summary>
		public OpflexIDEpRxPktsHist1year(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites dirtyMask0 with 15, which is binary 1111, so it sets the four low bits and
		/// clears any higher ones. WriteXml with WriteXmlOption.Dirty returns early unless IsDirty
		/// reports true, so this affects whether a Dirty pass emits the element at all.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 15u;
		}
		/// <summary>
		/// Set only when LoadFromXml sees a childAction attribute and emitted only in All mode. It
		/// has no AciPropertyMeta entry in the Meta list, even though WriteXml writes it.
		/// </summary>
		private string childAction;
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. An attribute outside that range
		/// makes the parse throw, and the raw text lands in xtraProperty instead, while this field
		/// keeps its previous value.
		/// </summary>
		private ushort cnt;
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}

		/// <summary>
		/// First field of the drop family. The mcast, pkts and ucast families repeat the same
		/// nine-slot layout: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as ushort,
		/// Thr as string and Tr as long. Each slot is parsed with the matching XmlConvert method.
		/// </summary>
		private ulong dropAvg;
		public ulong DropAvg
		{
			get
			{
				return dropAvg;
			}
		}

		private ulong dropCum;
		public ulong DropCum
		{
			get
			{
				return dropCum;
			}
		}

		private ulong dropMax;
		public ulong DropMax
		{
			get
			{
				return dropMax;
			}
		}

		private ulong dropMin;
		public ulong DropMin
		{
			get
			{
				return dropMin;
			}
		}

		private ulong dropPer;
		public ulong DropPer
		{
			get
			{
				return dropPer;
			}
		}

		private double dropRate;
		public double DropRate
		{
			get
			{
				return dropRate;
			}
		}

		private ushort dropSpct;
		public ushort DropSpct
		{
			get
			{
				return dropSpct;
			}
		}

		/// <summary>
		/// Stored exactly as read. LoadFromXml does not check the value against the pattern in
		/// DropThrMeta, so any string in the attribute ends up here.
		/// </summary>
		private string dropThr;
		public string DropThr
		{
			get
			{
				return dropThr;
			}
		}

		/// <summary>
		/// The only signed counter slot in each family. XmlConvert.ToInt64 accepts a leading minus,
		/// so negative values such as "-12" load without error.
		/// </summary>
		private long dropTr;
		public long DropTr
		{
			get
			{
				return dropTr;
			}
		}

		/// <summary>
		/// Public, static and not readonly, so the array reference and its single element can be
		/// replaced at run time. Meta is built from its own separate {"admin"} array and does not
		/// read this field.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};

		/// <summary>
		/// Each AciPropertyMeta here is built in the same order: a property name, an XML attribute
		/// name, a CLR type, a version constant, an access type, two bound slots, an optional
		/// pattern, a string list and a range list. Most entries pass null for both bounds and for
		/// the pattern, plus an empty string list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Dn and Rn are the only entries that pass 0u and 256u in the two bound slots where the
		/// counter entries pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// The pattern allows a comma-separated list of names from one fixed set. Up to 57 entries
		/// end with a comma, followed by an optional final entry without one. For example,
		/// "avgMajor,rateHigh" matches as one repeated group plus the final name.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// IndexMeta is the only entry with AccessType.Naming. It pairs with the index field that
		/// MakeRn places into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);
		/// <summary>
		/// Parsed with ToUInt16 and formatted with ushort.ToString in MakeRn. An index of 7
		/// therefore yields "HDopflexIDEpRxPkts1year-7".
		/// </summary>
		private ushort index;
		public ushort Index
		{
			get
			{
				return index;
			}
		}

		/// <summary>
		/// Unsigned 32-bit and parsed with ToUInt32, so a negative or oversized attribute falls
		/// into xtraProperty through the catch path.
		/// </summary>
		private uint lastCollOffset;
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Multicast family with the same nine-slot layout and parsing rules as the drop family.
		/// </summary>
		private ulong mcastAvg;
		public ulong McastAvg
		{
			get
			{
				return mcastAvg;
			}
		}

		private ulong mcastCum;
		public ulong McastCum
		{
			get
			{
				return mcastCum;
			}
		}

		private ulong mcastMax;
		public ulong McastMax
		{
			get
			{
				return mcastMax;
			}
		}

		private ulong mcastMin;
		public ulong McastMin
		{
			get
			{
				return mcastMin;
			}
		}

		private ulong mcastPer;
		public ulong McastPer
		{
			get
			{
				return mcastPer;
			}
		}

		private double mcastRate;
		public double McastRate
		{
			get
			{
				return mcastRate;
			}
		}

		private ushort mcastSpct;
		public ushort McastSpct
		{
			get
			{
				return mcastSpct;
			}
		}

		private string mcastThr;
		public string McastThr
		{
			get
			{
				return mcastThr;
			}
		}

		private long mcastTr;
		public long McastTr
		{
			get
			{
				return mcastTr;
			}
		}

		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Same list pattern as DropThrMeta. The ucast and pkts Thr entries repeat it, so a change
		/// to the allowed names must be made in all four places.
		/// </summary>
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// The pattern describes a four-digit year, two-digit month and day, a literal T, and then
		/// hours, minutes and seconds. It allows an optional three-digit fraction and an optional
		/// +HH:MM offset. This is the only entry whose string list is non-empty, holding
		/// "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Kept as the raw attribute string. It is never parsed as a date here, so a value that
		/// does not fit ModTsMeta's pattern is still stored and written back unchanged.
		/// </summary>
		private string modTs;
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		/// <summary>
		/// Packet family with the same nine-slot layout and parsing rules as the drop family.
		/// </summary>
		private ulong pktsAvg;
		public ulong PktsAvg
		{
			get
			{
				return pktsAvg;
			}
		}

		private ulong pktsCum;
		public ulong PktsCum
		{
			get
			{
				return pktsCum;
			}
		}

		private ulong pktsMax;
		public ulong PktsMax
		{
			get
			{
				return pktsMax;
			}
		}

		private ulong pktsMin;
		public ulong PktsMin
		{
			get
			{
				return pktsMin;
			}
		}

		private ulong pktsPer;
		public ulong PktsPer
		{
			get
			{
				return pktsPer;
			}
		}

		private double pktsRate;
		public double PktsRate
		{
			get
			{
				return pktsRate;
			}
		}

		private ushort pktsSpct;
		public ushort PktsSpct
		{
			get
			{
				return pktsSpct;
			}
		}

		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Same list pattern as the other Thr entries. It is declared before its field, which sits
		/// further down with pktsTr.
		/// </summary>
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but with empty
		/// string lists.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Rn has the same bounds as Dn. The value WriteXml emits for it may be derived from dn
		/// instead of read from an attribute, as shown in the rn handling below.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// StatusMeta is the only ReadWrite entry, and everything else is ReadOnly or Naming. Its
		/// pattern allows up to three of created, modified or deleted, separated by commas, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{
		}, new string[]{"0-4294967295"}
		);

		private string pktsThr;
		public string PktsThr
		{
			get
			{
				return pktsThr;
			}
		}

		private long pktsTr;
		public long PktsTr
		{
			get
			{
				return pktsTr;
			}
		}

		/// <summary>
		/// Interval bounds are plain strings. LoadFromXml copies them verbatim and WriteXml writes
		/// them back verbatim.
		/// </summary>
		private string repIntvEnd;
		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}

		private string repIntvStart;
		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}

		/// <summary>
		/// Unicast family, the last of the four with the nine-slot layout.
		/// </summary>
		private ulong ucastAvg;
		public ulong UcastAvg
		{
			get
			{
				return ucastAvg;
			}
		}

		private ulong ucastCum;
		public ulong UcastCum
		{
			get
			{
				return ucastCum;
			}
		}

		private ulong ucastMax;
		public ulong UcastMax
		{
			get
			{
				return ucastMax;
			}
		}

		private ulong ucastMin;
		public ulong UcastMin
		{
			get
			{
				return ucastMin;
			}
		}

		private ulong ucastPer;
		public ulong UcastPer
		{
			get
			{
				return ucastPer;
			}
		}

		private double ucastRate;
		public double UcastRate
		{
			get
			{
				return ucastRate;
			}
		}

		private ushort ucastSpct;
		public ushort UcastSpct
		{
			get
			{
				return ucastSpct;
			}
		}

		private string ucastThr;
		public string UcastThr
		{
			get
			{
				return ucastThr;
			}
		}

		private long ucastTr;
		public long UcastTr
		{
			get
			{
				return ucastTr;
			}
		}

		public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Last of the four copies of the threshold name-list pattern.
		/// </summary>
		public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{
		}, new string[]{"0-4294967295"}
		);

		public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{
		}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Ties the class and XML names to the relative-name template and OutputOnly access. It
		/// lists 45 property descriptors in alphabetical order. The XML attribute order in WriteXml
		/// follows the same sequence, with childAction added first.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1year", "opflexIDEpRxPktsHist1year", "HDopflexIDEpRxPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{
		}, new string[]{"admin"}
		, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta});

		/// <summary>
		/// Appends to the child collection without setting the added object's parent. Compare this
		/// with the pMo constructor, which links both sides.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Uses the fixed element name "opflexIDEpRxPktsHist1year", which matches the XML name in
		/// Meta, and forwards the option unchanged.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpRxPktsHist1year", option);
		}

		/// <summary>
		/// Three outcomes depend on option. With Dirty and not IsDirty, nothing is written, not
		/// even children. With All, the element gets every attribute. With any other value, the
		/// element is written with no attributes but still with its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// This early return also skips childWriteXml, so clean parents hide their children in
			// a Dirty pass.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			// The start element is opened before any attribute is written. Every
			// WriteAttributeString below must run before childWriteXml adds content, or the writer
			// rejects the attribute.
			w.WriteStartElement(localName);
			// Every attribute below is guarded by the same All test. A Dirty pass on a dirty
			// object therefore writes a bare element followed by its children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}

			if (option == WriteXmlOption.All)
			{
				// Threshold strings are written as stored, with no check against DropThrMeta.
				w.WriteAttributeString("dropThr", dropThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}

			if (option == WriteXmlOption.All)
			{
				// The index goes out with XmlConvert.ToString. LoadFromXml reads it back with
				// ToUInt16, so the round trip keeps the same number.
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastThr", mcastThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsThr", pktsThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}

			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn. The regex tracks
				// square-bracket depth with a balancing group and removes everything up to the
				// last '/' that sits outside brackets. For example, "a/b[c/d]/e" gives "e" and
				// "a/x[c/d]" gives "x[c/d]", because the slash inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				// Status is emitted from the inherited status field exactly as held, with no check
				// against StatusMeta's pattern.
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastThr", ucastThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
			}

			// Children are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Fills the fields from the attributes of the current element, then reads nested elements
		/// as child objects until the closing tag. The reader must be positioned on this element's
		/// start tag when the call begins.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes. Once the reader sits on an attribute,
			// IsEmptyElement reports false, so checking it later would treat a self-closing
			// element as having content.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before parsing. The same handle, which may be null, is passed
			// unchanged to every child loaded below.
			SetHandle(Acihandle);

			// Visits each attribute once in document order. Any later attribute with the same
			// meaning overwrites the field set by an earlier one.
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed inside its own try block. One malformed value affects
				// only that attribute, and the loop goes on to the next.
				try
				{
					switch (r.Name)
					{
						case "childAction":
						this.childAction = r.Value;
						break;

						case "cnt":
						// ToUInt16 throws on text such as "70000" or "-1". The catch then files
						// the raw text under the key "Cnt", and cnt keeps whatever value it held
						// before the call.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;

						case "dn":
						this.dn = r.Value;
						break;

						case "dropAvg":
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
						this.dropRate = XmlConvert.ToDouble(r.Value);
						break;

						case "dropSpct":
						this.dropSpct = XmlConvert.ToUInt16(r.Value);
						break;

						case "dropThr":
						this.dropThr = r.Value;
						break;

						case "dropTr":
						// Tr slots use ToInt64, so unlike the other counter slots they accept
						// signed values.
						this.dropTr = XmlConvert.ToInt64(r.Value);
						break;

						case "index":
						this.index = XmlConvert.ToUInt16(r.Value);
						break;

						case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;

						case "mcastAvg":
						this.mcastAvg = XmlConvert.ToUInt64(r.Value);
						break;

						case "mcastCum":
						this.mcastCum = XmlConvert.ToUInt64(r.Value);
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

						case "modTs":
						this.modTs = r.Value;
						break;

						case "pktsAvg":
						this.pktsAvg = XmlConvert.ToUInt64(r.Value);
						break;

						case "pktsCum":
						this.pktsCum = XmlConvert.ToUInt64(r.Value);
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

						case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;

						case "repIntvStart":
						this.repIntvStart = r.Value;
						break;

						case "rn":
						// The dn fallback uses whatever dn holds at this moment. In XML written by
						// WriteXml, dn comes before rn, so the fallback sees the new dn. If rn
						// arrives first, it sees the earlier dn value instead.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

						case "status":
						this.status = r.Value;
						break;

						case "ucastAvg":
						this.ucastAvg = XmlConvert.ToUInt64(r.Value);
						break;

						case "ucastCum":
						this.ucastCum = XmlConvert.ToUInt64(r.Value);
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
						this.ucastTr = XmlConvert.ToInt64(r.Value);
						break;

						// Unrecognised attribute names are kept in xtraProperty under the name
						// passed through Utils.FirstCharUpper, so they are not lost. This path
						// uses Add, while the catch path uses the indexer.
						default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Reached when a parse throws or when Add in the default branch throws. The
					// indexer then stores or replaces the raw text under the same key, so a bad
					// "dropRate" value is kept as text under the key from Utils.FirstCharUpper.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (isEmpty)
			{
				return;
			}

			// The loop returns at the first EndElement it sees. For that to be this element's
			// closing tag, each child's LoadFromXml must leave the reader past that child's own
			// end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				// Text, whitespace and comment nodes between children are skipped. Only element
				// nodes become child objects.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// The child object is chosen by element name through ClassFactory. It is added to
				// the collection before it loads, so it is kept in the collection even if its own
				// loading stops early.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Formats the naming index into the same prefix used by Meta's template. For example,
		/// index 0 gives "HDopflexIDEpRxPkts1year-0", and equal indexes under one parent produce
		/// the same name.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDopflexIDEpRxPkts1year-{0}", this.index.ToString());
		}

		/// <summary>
		/// The format string contains no placeholders, so this always returns the literal "None"
		/// whatever the object's state or parent.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

	}
	}
