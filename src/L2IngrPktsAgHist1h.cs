/*
 * Holds one record of counters: for each of the drop, flood, multicast and unicast groups there is
 * a Cum, Per, Rate, Spct, Thr and Tr value, plus a count, an index, a collection offset, interval
 * bounds and a modification timestamp. The static AciPropertyMeta fields describe each XML
 * attribute's type, access kind and allowed pattern, and Meta gathers them with the rn template.
 * LoadFromXml is the only code that assigns the private fields, and it recurses into child
 * elements through ClassFactory. The read-only properties expose those fields, and WriteXml emits
 * them again under the same attribute names, followed by the children. The dn, rn, status, child
 * list and dirty mask are inherited from the base class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
	public class L2IngrPktsAgHist1h : ManagedObject {
		/// <summary>
		/// Leaves every field at its default and attaches no parent, so the object stays empty
		/// until LoadFromXml fills it.
		/// </summary>
		public L2IngrPktsAgHist1h() {
		}
		/// <summary>
		/// Links the object in both directions: the parent is recorded on this object first, then
		/// this object is appended to the parent's children.
		/// </summary>
		public L2IngrPktsAgHist1h(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// The single privilege listed here is the same one given to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", };
		/// <summary>
		/// Each meta passes the display name, the XML attribute name, the CLR type, a version
		/// marker, an access kind, two optional numeric arguments, an optional pattern, a list of
		/// named values and a range string. Every property here is ReadOnly except Index, which is
		/// Naming, and Status, which is ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta	CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two numeric slots; all the
		/// others pass null there.
		/// </summary>
		public static readonly AciPropertyMeta	DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list: zero to 57 names, each followed by a comma,
		/// then at most one more name, so a value has at most 58 entries. For example
		/// "maxCrit,avgWarn" fits, and so does an empty string. FloodThr, MulticastThr and
		/// UnicastThr use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta	DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Index is the only Naming property, and MakeRn and the {index} part of the Meta template
		/// both build the relative name from it.
		/// </summary>
		public static readonly AciPropertyMeta	IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The timestamp pattern expects a four-digit year, a month of 01 to 12, a day of 00 to 31,
		/// a T, then hours 00 to 23 and minutes and seconds 00 to 59, with an optional three-digit
		/// fraction and an optional plus-sign offset. This meta also lists the literal values
		/// defaultValue and never, which RepIntvEnd and RepIntvStart do not.
		/// </summary>
		public static readonly AciPropertyMeta	ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta	StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta	UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Meta ties the class to the XML element name l2IngrPktsAgHist1h and to the rn template
		/// "HDl2IngrPktsAg1h-{index}". Its property list runs alphabetically by XML name.
		/// ChildAction has no meta here, yet WriteXml still writes it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAgHist1h", "l2IngrPktsAgHist1h", "HDl2IngrPktsAg1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});

		/// <summary>
		/// Set only from the childAction attribute in LoadFromXml, and written first by WriteXml.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropCum;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong floodCum;
		private ulong floodPer;
		private double floodRate;
		private ushort floodSpct;
		private string floodThr;
		private long floodTr;
		/// <summary>
		/// Naming value: it is parsed from the index attribute and is the only input to MakeRn.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private ulong multicastCum;
		private ulong multicastPer;
		private double multicastRate;
		private ushort multicastSpct;
		private string multicastThr;
		private long multicastTr;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unicastCum;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;

		/// <summary>
		/// 15 sets the lowest four bits, binary 1111.
		/// </summary>
		private const uint FLD_MASK0 = 15U;


		/// <summary>
		/// Assigns the mask instead of OR-ing it, so any other bits already in dirtyMask0 are
		/// cleared and exactly the four bits of FLD_MASK0 remain set.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Protected internal, unlike the public getters below, so only this assembly and derived
		/// types can read the value loaded from the childAction attribute.
		/// </summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		/// <summary>
		/// None of the properties has a setter, so each value can change only when LoadFromXml
		/// parses the matching attribute.
		/// </summary>
		public ushort	Cnt {
			get {
				return this.cnt;
			}
		}

		public ulong	DropCum {
			get {
				return this.dropCum;
			}
		}

		public ulong	DropPer {
			get {
				return this.dropPer;
			}
		}

		public double	DropRate {
			get {
				return this.dropRate;
			}
		}

		public ushort	DropSpct {
			get {
				return this.dropSpct;
			}
		}

		public string	DropThr {
			get {
				return this.dropThr;
			}
		}

		public long	DropTr {
			get {
				return this.dropTr;
			}
		}

		public ulong	FloodCum {
			get {
				return this.floodCum;
			}
		}

		public ulong	FloodPer {
			get {
				return this.floodPer;
			}
		}

		public double	FloodRate {
			get {
				return this.floodRate;
			}
		}

		public ushort	FloodSpct {
			get {
				return this.floodSpct;
			}
		}

		public string	FloodThr {
			get {
				return this.floodThr;
			}
		}

		public long	FloodTr {
			get {
				return this.floodTr;
			}
		}

		/// <summary>
		/// Returns the same value that MakeRn places after the dash in the relative name.
		/// </summary>
		public ushort	Index {
			get {
				return this.index;
			}
		}

		public uint	LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Kept as the raw attribute string with no parsing or pattern check, so the value may not
		/// follow the ModTsMeta format.
		/// </summary>
		public string	ModTs {
			get {
				return this.modTs;
			}
		}

		public ulong	MulticastCum {
			get {
				return this.multicastCum;
			}
		}

		public ulong	MulticastPer {
			get {
				return this.multicastPer;
			}
		}

		public double	MulticastRate {
			get {
				return this.multicastRate;
			}
		}

		public ushort	MulticastSpct {
			get {
				return this.multicastSpct;
			}
		}

		public string	MulticastThr {
			get {
				return this.multicastThr;
			}
		}

		public long	MulticastTr {
			get {
				return this.multicastTr;
			}
		}

		/// <summary>
		/// RepIntvEnd and RepIntvStart are kept as strings exactly as read, so comparing or
		/// ordering them means parsing them first.
		/// </summary>
		public string	RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string	RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		public ulong	UnicastCum {
			get {
				return this.unicastCum;
			}
		}

		public ulong	UnicastPer {
			get {
				return this.unicastPer;
			}
		}

		public double	UnicastRate {
			get {
				return this.unicastRate;
			}
		}

		public ushort	UnicastSpct {
			get {
				return this.unicastSpct;
			}
		}

		public string	UnicastThr {
			get {
				return this.unicastThr;
			}
		}

		public long	UnicastTr {
			get {
				return this.unicastTr;
			}
		}

		/// <summary>
		/// Unlike the constructor that takes a parent, this only appends to this object's child
		/// list and never calls SetParentManagedObject on the child.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException when mo is not an AciBase, and in that case
			// nothing is added.
			this.child.Add((AciBase)mo);
		}


		/// <summary>
		/// Uses the same element name that Meta declares, so output from here can be loaded again
		/// by LoadFromXml on this type.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l2IngrPktsAgHist1h", option);
		}

		/// <summary>
		/// Writes one element whose attributes follow the alphabetical order of Meta, then the
		/// child elements, then the closing tag.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// When only dirty objects are wanted and this one is clean, nothing is written at all:
			// no element and none of its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so for any other option, such as Dirty
			// on a dirty object, the element is written with no attributes, though its children
			// are still visited.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers without regard to culture, so the text parses back
				// through the matching XmlConvert.To method in LoadFromXml.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
			}
			if (option == WriteXmlOption.All) {
				// Doubles pass through XmlConvert in both directions, so special values such as
				// infinity keep their XML spelling when written and read back.
				w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
			}
			if (option == WriteXmlOption.All) {
				// Threshold strings are written as stored, without being checked against the Thr
				// pattern in the metas.
				w.WriteAttributeString("dropThr", this.dropThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodThr", this.floodThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
			}
			if (option == WriteXmlOption.All) {
				// The index goes out as a plain attribute as well as being part of the rn written
				// further down.
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastThr", this.multicastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived from dn. The pattern greedily
				// matches the longest prefix that ends in a slash outside square brackets,
				// counting each [ and ] on the balancing group d, and the replacement removes that
				// prefix. For example "a/b/HDl2IngrPktsAg1h-5" gives "HDl2IngrPktsAg1h-5", and
				// "a/x-[p/q]" gives "x-[p/q]". A dn with no slash at depth zero does not match and
				// is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
			}
			if (option == WriteXmlOption.All) {
				// Status is inherited rather than declared here, and it is the only writable
				// property in Meta.
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastThr", this.unicastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
			}
			// Children go out with the same option after all of this element's attributes, since
			// attributes have to come before any child content.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads all contents from XML reader, that is generally produced from the ToXml Managed object method.
		/// This is a recursive method.
		/// </summary>
		/// <param name="r">XmlReader</param>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read while the reader is still on the element, because once
			// MoveToNextAttribute moves onto an attribute node the element's value is no longer
			// available.
			bool isEmptyEl = r.IsEmptyElement;
			// The handle is stored before any parsing and passed unchanged to every child below,
			// so the whole loaded tree shares one handle.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and each one overwrites the field it
			// names, so any field whose attribute is missing keeps its previous value.
			while (r.MoveToNextAttribute()) {
				// The try wraps a single attribute, so a value that fails to parse affects only
				// that attribute and does not stop the loop.
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// Numeric conversions throw on bad input. For example cnt="70000" is
							// beyond the UInt16 maximum of 65535, so the catch stores "70000"
							// under the key "Cnt" and leaves cnt unchanged.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "dropCum":
							this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPer":
							this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRate":
							this.dropRate = (double)System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
							this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
							this.dropThr = r.Value;
							break;
						case "dropTr":
							this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "floodCum":
							this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodPer":
							this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodRate":
							this.floodRate = (double)System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "floodSpct":
							this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "floodThr":
							this.floodThr = r.Value;
							break;
						case "floodTr":
							this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "multicastCum":
							this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastPer":
							this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastRate":
							this.multicastRate = (double)System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastSpct":
							this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "multicastThr":
							this.multicastThr = r.Value;
							break;
						case "multicastTr":
							this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// Uses the same dn-to-rn derivation as WriteXml, but only when the rn
							// attribute is empty and dn is already set. Because attributes are
							// read in document order, this works only if the dn attribute came
							// before rn in the element.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "unicastCum":
							this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastPer":
							this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastRate":
							this.unicastRate = (double)System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastSpct":
							this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastThr":
							this.unicastThr = r.Value;
							break;
						case "unicastTr":
							this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						default:
							// Unknown attributes are kept under their name with the first
							// character made upper case, so they are not lost. If this Add throws,
							// for example on a key that is already present, the catch below stores
							// the same pair through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Uses the indexer rather than Add, so a name that is already present is
					// overwritten instead of throwing again.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no child nodes or end tag, so reading further here would
			// consume the next sibling's nodes.
			if (isEmptyEl) {
				return;
			}
			// Each child's LoadFromXml consumes its own subtree, so the next EndElement seen at
			// this level is this element's own closing tag.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace, comments and any other node types between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by ClassFactory from the element name alone, so every
				// element under this one becomes a child object.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its own
				// loading ends early.
				this.child.Add(childMo);
				// Recursion passes the reader on while it sits on the child's start element, and
				// returns with it on the child's end tag, or on the start element itself when the
				// child is self-closing.
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from the index, matching the Meta template. For example index 7
		/// gives "HDl2IngrPktsAg1h-7".
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDl2IngrPktsAg1h-{0}", this.index.ToString());
		}

		/// <summary>
		/// Returns the constant "None" every time. It reads no field, so neither the dn nor the
		/// parent affects the result.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
