/*
 * Holds a record of counter values, named in four families (drop, flood, multicast and unicast),
 * plus two naming keys, index and nodeId. It moves that record to and from XML attributes. Static
 * AciPropertyMeta fields describe each attribute's XML name, CLR type, access and allowed text,
 * and Meta gathers them with the relative-name template. LoadFromXml fills the private fields from
 * a reader's attributes and builds nested objects through ClassFactory. WriteXml emits the same
 * attributes in the same fixed order and then the children. MakeRn rebuilds the relative name from
 * the two naming keys, which only LoadFromXml assigns.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Meta marks the class output-only, and the "admin" privilege appears both here and in Meta.
	/// Apart from the inherited status, whose meta is ReadWrite, every property described below is
	/// ReadOnly or Naming, and none has a setter.
	/// </summary>
	public class L2IngrPktsPartHist5min : ManagedObject
	{
		/// <summary>
		/// Leaves the parent link unset. Objects added through AddChild or created by LoadFromXml
		/// are also placed in a child list without any parent being recorded on them.
		/// </summary>
		public L2IngrPktsPartHist5min()
		{
		}

		/// <summary>
		/// Links both ways. The parent is recorded on this object first, and then this object
		/// registers itself with pMo through AddManagedObject, so pMo must be non-null when that
		/// second call runs.
		/// </summary>
		public L2IngrPktsPartHist5min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Binary 1111, the low four bits of dirtyMask0. MarkDirty assigns this value outright
		/// rather than OR-ing it, so those four bits are set together and any higher bits already
		/// in dirtyMask0 are cleared.
		/// </summary>
		const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0. WriteXml under WriteXmlOption.Dirty returns without
		/// output whenever IsDirty() is false, and this method is the shown way to put dirty state
		/// on the object.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Holds the same single entry as the privilege array passed to Meta, but the two are
		/// separate arrays, so editing one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};
#pragma warning disable 162
		/// <summary>
		/// Read and written as the XML attribute childAction, but unlike every other attribute it
		/// has no AciPropertyMeta entry in Meta. Its getter is protected internal, so only this
		/// assembly and subclasses can read it.
		/// </summary>
		private string childAction;
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Each data field from here on has only a getter, and within this class LoadFromXml is the
		/// only code that assigns them. A fresh instance therefore reports 0 for numbers and null
		/// for strings until it is loaded.
		/// </summary>
		private ushort cnt;

		public ushort Cnt {
			get {
				return cnt;
			}
		}

		/// <summary>
		/// Each property meta takes, in order: the property name, the XML attribute name, the CLR
		/// type, the version, the access type, two values, a regex or null, and two string lists.
		/// Cnt has no pattern, so nothing here checks its text beyond the ushort parse in
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The dn field is inherited rather than declared here. DnMeta and RnMeta are the only
		/// metas in this class that pass 0 and 256 after the access type instead of null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Each of the four families has the same nine suffixes with the same types: Avg, Cum, Max,
		/// Min and Per are ulong, Rate is double, Spct is ushort, Thr is string and Tr is long. A
		/// change to one family's shape has to be repeated in all four, in the field, meta,
		/// WriteXml and LoadFromXml.
		/// </summary>
		private ulong dropAvg;

		public ulong DropAvg {
			get {
				return dropAvg;
			}
		}

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong dropCum;

		public ulong DropCum {
			get {
				return dropCum;
			}
		}

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong dropMax;

		public ulong DropMax {
			get {
				return dropMax;
			}
		}

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong dropMin;

		public ulong DropMin {
			get {
				return dropMin;
			}
		}

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong dropPer;

		public ulong DropPer {
			get {
				return dropPer;
			}
		}

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private double dropRate;

		public double DropRate {
			get {
				return dropRate;
			}
		}

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Loaded with XmlConvert.ToUInt16, so text above 65535, or any negative number, throws.
		/// For example, "70000" lands in xtraProperty under its key, and this field keeps whatever
		/// value it held before.
		/// </summary>
		private ushort dropSpct;

		public ushort DropSpct {
			get {
				return dropSpct;
			}
		}

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Kept as the raw attribute text. The pattern in DropThrMeta is not applied anywhere in
		/// this class.
		/// </summary>
		private string dropThr;

		public string DropThr {
			get {
				return dropThr;
			}
		}

		/// <summary>
		/// The pattern accepts a list of the listed names joined by commas: up to 57 entries each
		/// followed by a comma, then at most one more, so 58 names at most, as in
		/// "maxCrit,avgWarn". Both parts are optional, so an empty string matches as well.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Signed, unlike the family's ulong members. A value such as "-5" therefore parses through
		/// XmlConvert.ToInt64 into this field instead of falling into xtraProperty.
		/// </summary>
		private long dropTr;

		public long DropTr {
			get {
				return dropTr;
			}
		}

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The flood family mirrors the drop family member for member: same suffixes, same types,
		/// same metas apart from the names.
		/// </summary>
		private ulong floodAvg;

		public ulong FloodAvg {
			get {
				return floodAvg;
			}
		}

		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong floodCum;

		public ulong FloodCum {
			get {
				return floodCum;
			}
		}

		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong floodMax;

		public ulong FloodMax {
			get {
				return floodMax;
			}
		}

		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong floodMin;

		public ulong FloodMin {
			get {
				return floodMin;
			}
		}

		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong floodPer;

		public ulong FloodPer {
			get {
				return floodPer;
			}
		}

		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private double floodRate;

		public double FloodRate {
			get {
				return floodRate;
			}
		}

		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ushort floodSpct;

		public ushort FloodSpct {
			get {
				return floodSpct;
			}
		}

		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private string floodThr;

		public string FloodThr {
			get {
				return floodThr;
			}
		}

		/// <summary>
		/// This is the same pattern text as DropThrMeta. A change to the allowed names must be made
		/// in each of the four Thr metas separately, because each one holds its own copy of the
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		private long floodTr;

		public long FloodTr {
			get {
				return floodTr;
			}
		}

		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Declared as ushort, so an index above 65535 cannot be loaded. MakeRn prints it in
		/// decimal as the first variable part of the relative name.
		/// </summary>
		private ushort index;

		public ushort Index {
			get {
				return index;
			}
		}

		/// <summary>
		/// One of the two Naming properties. IndexMeta and NodeIdMeta correspond to the {index} and
		/// {nodeId} placeholders in Meta's relative-name template and to the two arguments MakeRn
		/// formats.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Parsed with XmlConvert.ToUInt32. Apart from nodeId, it is the only uint field here.
		/// </summary>
		private uint lastCollOffset;

		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Stored exactly as received. Nothing in this class parses it as a date or checks it
		/// against the ModTsMeta pattern.
		/// </summary>
		private string modTs;

		public string ModTs {
			get {
				return modTs;
			}
		}

		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
		/// and minute and second 00 to 59. It allows an optional three-digit fraction after a dot
		/// and an optional offset written only with a plus sign. ModTsMeta is the only meta that
		/// also lists the strings "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The multicast family repeats the drop family's nine members, types and metas under
		/// multicast names.
		/// </summary>
		private ulong multicastAvg;

		public ulong MulticastAvg {
			get {
				return multicastAvg;
			}
		}

		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong multicastCum;

		public ulong MulticastCum {
			get {
				return multicastCum;
			}
		}

		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong multicastMax;

		public ulong MulticastMax {
			get {
				return multicastMax;
			}
		}

		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong multicastMin;

		public ulong MulticastMin {
			get {
				return multicastMin;
			}
		}

		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong multicastPer;

		public ulong MulticastPer {
			get {
				return multicastPer;
			}
		}

		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private double multicastRate;

		public double MulticastRate {
			get {
				return multicastRate;
			}
		}

		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ushort multicastSpct;

		public ushort MulticastSpct {
			get {
				return multicastSpct;
			}
		}

		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private string multicastThr;

		public string MulticastThr {
			get {
				return multicastThr;
			}
		}

		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		private long multicastTr;

		public long MulticastTr {
			get {
				return multicastTr;
			}
		}

		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Declared as uint, while index is ushort, so the two naming keys have different ranges.
		/// Both are parsed strictly by XmlConvert.
		/// </summary>
		private uint nodeId;

		public uint NodeId {
			get {
				return nodeId;
			}
		}

		/// <summary>
		/// Because both Naming fields are set only by LoadFromXml, MakeRn on an instance that has
		/// not been loaded yields "HDl2IngrPktsPart5min-0-node-0".
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Kept as raw text. No code here parses it or compares it with repIntvStart.
		/// </summary>
		private string repIntvEnd;

		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}

		/// <summary>
		/// This is the same timestamp pattern as ModTsMeta, but without the extra named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		private string repIntvStart;

		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// rn has no field declared in this class. When the rn attribute is empty and dn is not,
		/// WriteXml and LoadFromXml derive it from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// This is the only ReadWrite meta in the class. Its pattern allows up to two
		/// comma-terminated entries from created, modified and deleted, plus one final entry, as in
		/// "created,modified". The status field itself is inherited.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The unicast family completes the set of four and follows the same nine-member layout as
		/// drop, flood and multicast.
		/// </summary>
		private ulong unicastAvg;

		public ulong UnicastAvg {
			get {
				return unicastAvg;
			}
		}

		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong unicastCum;

		public ulong UnicastCum {
			get {
				return unicastCum;
			}
		}

		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong unicastMax;

		public ulong UnicastMax {
			get {
				return unicastMax;
			}
		}

		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong unicastMin;

		public ulong UnicastMin {
			get {
				return unicastMin;
			}
		}

		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ulong unicastPer;

		public ulong UnicastPer {
			get {
				return unicastPer;
			}
		}

		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private double unicastRate;

		public double UnicastRate {
			get {
				return unicastRate;
			}
		}

		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private ushort unicastSpct;

		public ushort UnicastSpct {
			get {
				return unicastSpct;
			}
		}

		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		private string unicastThr;

		public string UnicastThr {
			get {
				return unicastThr;
			}
		}

		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

		private long unicastTr;

		public long UnicastTr {
			get {
				return unicastTr;
			}
		}

		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class to the XML name l2IngrPktsPartHist5min and the template
		/// "HDl2IngrPktsPart5min-{index}-node-{nodeId}". The 46 property metas are listed in
		/// alphabetical order of XML name, the same order WriteXml writes them after childAction.
		/// Adding a property means updating this array, the field, WriteXml and LoadFromXml
		/// together.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist5min", "l2IngrPktsPartHist5min", "HDl2IngrPktsPart5min-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
#pragma warning restore 162 
		/// <summary>
		/// Adds mo to the same inherited child list that LoadFromXml fills. Unlike the constructor
		/// that takes a parent, it records no parent on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Writes under the element name l2IngrPktsPartHist5min, matching the XML name in Meta, and
		/// leaves all the work to the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "l2IngrPktsPartHist5min", option);
		}

		/// <summary>
		/// Emits one element named localName. Every attribute below sits behind the same option ==
		/// WriteXmlOption.All test. Under All, it writes childAction and then the 46 properties in
		/// Meta's order; under any other option it writes a bare element with only its children
		/// inside.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, an object whose IsDirty() is false produces no element at all. Its
			// children are skipped along with it, because childWriteXml is never reached.
			if (option == WriteXmlOption.Dirty && ! IsDirty())
			{
				return;
			}
			// No return happens after this point. The start element is therefore always matched by
			// the WriteEndElement at the end.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// A null string such as childAction is written as an empty attribute rather than
				// omitted, because XmlWriter writes nothing for a null value. The same holds for
				// dn, the Thr fields, modTs, the interval strings and status.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert.ToString formats numbers without culture, so 1234 becomes "1234" with
				// no group separator. This keeps every numeric attribute readable by the matching
				// XmlConvert parser in LoadFromXml.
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
				w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodThr", floodThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
			}
			if (option == WriteXmlOption.All)
			{
				// index and nodeId are written like the other attributes, even though MakeRn folds
				// them into the rn value.
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastThr", multicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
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
				// If rn is null or empty and dn has text, the regex removes the longest prefix of
				// dn ending in a slash that lies outside square brackets. The balancing group d
				// counts open brackets, and the conditional rejects a slash while any remain open.
				// For example, "a/b/c-[x/y]" gives "c-[x/y]", because the slash inside the
				// brackets is skipped. If dn has no such slash, the whole dn is written.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && ! String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				// status is inherited and is the only ReadWrite property, yet like the others it
				// appears only under All.
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", unicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			}
			// Children are written after every attribute, as XmlWriter requires. If this call
			// moved above the attribute writes, the writer would reject any attribute that came
			// after a child element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		/// <summary>
		/// Expects the reader on this element's start tag. It reads all attributes, then consumes
		/// nested elements up to and including the point where it meets this element's end tag.
		/// Each nested element is built and loaded recursively with the same handle.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement describes the
			// current node and reports false once the reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before any child is created, and the same Acihandle is passed
			// on to every child's LoadFromXml.
			SetHandle(Acihandle);
			// Attributes are visited in document order. Where the same field could be set twice,
			// the last value wins, and the rn case below depends on that order.
			while (r.MoveToNextAttribute())
			{
				// The try wraps each attribute separately, so a bad value affects only that
				// attribute and loading continues with the next one.
				try
				{
					switch (r.Name)
					{
						case "childAction":
						childAction = r.Value;
						break;
						case "cnt":
						// A value outside 0 to 65535, such as "70000", or text that is not a
						// number, throws here. The catch block then files it in xtraProperty.
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
						// dn must arrive before an empty rn attribute for the rn derivation below
						// to use it.
						dn = r.Value;
						break;
						case "dropAvg":
						dropAvg = XmlConvert.ToUInt64(r.Value);
						break;
						case "dropCum":
						dropCum = XmlConvert.ToUInt64(r.Value);
						break;
						case "dropMax":
						dropMax = XmlConvert.ToUInt64(r.Value);
						break;
						case "dropMin":
						dropMin = XmlConvert.ToUInt64(r.Value);
						break;
						case "dropPer":
						dropPer = XmlConvert.ToUInt64(r.Value);
						break;
						case "dropRate":
						dropRate = XmlConvert.ToDouble(r.Value);
						break;
						case "dropSpct":
						dropSpct = XmlConvert.ToUInt16(r.Value);
						break;
						case "dropThr":
						dropThr = r.Value;
						break;
						case "dropTr":
						dropTr = XmlConvert.ToInt64(r.Value);
						break;
						case "floodAvg":
						floodAvg = XmlConvert.ToUInt64(r.Value);
						break;
						case "floodCum":
						floodCum = XmlConvert.ToUInt64(r.Value);
						break;
						case "floodMax":
						floodMax = XmlConvert.ToUInt64(r.Value);
						break;
						case "floodMin":
						floodMin = XmlConvert.ToUInt64(r.Value);
						break;
						case "floodPer":
						floodPer = XmlConvert.ToUInt64(r.Value);
						break;
						case "floodRate":
						floodRate = XmlConvert.ToDouble(r.Value);
						break;
						case "floodSpct":
						floodSpct = XmlConvert.ToUInt16(r.Value);
						break;
						case "floodThr":
						floodThr = r.Value;
						break;
						case "floodTr":
						floodTr = XmlConvert.ToInt64(r.Value);
						break;
						case "index":
						index = XmlConvert.ToUInt16(r.Value);
						break;
						case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
						case "modTs":
						modTs = r.Value;
						break;
						case "multicastAvg":
						multicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
						case "multicastCum":
						multicastCum = XmlConvert.ToUInt64(r.Value);
						break;
						case "multicastMax":
						multicastMax = XmlConvert.ToUInt64(r.Value);
						break;
						case "multicastMin":
						multicastMin = XmlConvert.ToUInt64(r.Value);
						break;
						case "multicastPer":
						multicastPer = XmlConvert.ToUInt64(r.Value);
						break;
						case "multicastRate":
						multicastRate = XmlConvert.ToDouble(r.Value);
						break;
						case "multicastSpct":
						multicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
						case "multicastThr":
						multicastThr = r.Value;
						break;
						case "multicastTr":
						multicastTr = XmlConvert.ToInt64(r.Value);
						break;
						case "nodeId":
						nodeId = XmlConvert.ToUInt32(r.Value);
						break;
						case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
						case "repIntvStart":
						repIntvStart = r.Value;
						break;
						case "rn":
						// Uses the same prefix-stripping regex as WriteXml, but only on dn values
						// read so far. With an empty rn attribute placed before dn, dn may still
						// be null and rn stays empty.
						rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
						status = r.Value;
						break;
						case "unicastAvg":
						unicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
						case "unicastCum":
						unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
						case "unicastMax":
						unicastMax = XmlConvert.ToUInt64(r.Value);
						break;
						case "unicastMin":
						unicastMin = XmlConvert.ToUInt64(r.Value);
						break;
						case "unicastPer":
						unicastPer = XmlConvert.ToUInt64(r.Value);
						break;
						case "unicastRate":
						unicastRate = XmlConvert.ToDouble(r.Value);
						break;
						case "unicastSpct":
						unicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
						case "unicastThr":
						unicastThr = r.Value;
						break;
						case "unicastTr":
						unicastTr = XmlConvert.ToInt64(r.Value);
						break;
						default:
						// Any attribute not listed is kept in xtraProperty under
						// Utils.FirstCharUpper of its name. If that Add throws, the catch block
						// stores the value through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
					}
				}
				catch
				{
					// Stores the raw text through the indexer, which replaces any earlier entry
					// under the same key. The typed field that failed to parse keeps its previous
					// value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag. Returning here leaves the reader on the
			// last attribute, and the caller's next Read moves past this element.
			if(isEmpty)
			{
				return;
			}
			while (r.Read())
			{
				// Because each nested element is consumed by its own LoadFromXml, the first end
				// tag met at this level belongs to this element, and returning here stops the
				// loop.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Only element nodes are handled. Text, comments and whitespace between children
				// are read past and ignored.
				if (r.NodeType == XmlNodeType.Element)
				{
					// The local name child hides the inherited list, so the next line needs
					// this.child. The object is added before it is loaded, so list order follows
					// document order.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Fills the template from Meta with the two Naming fields in decimal. For example, index 3
		/// and nodeId 101 give "HDl2IngrPktsPart5min-3-node-101".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDl2IngrPktsPart5min-{0}-node-{1}", index.ToString(), nodeId.ToString());
		}

		/// <summary>
		/// String.Format with a format string and no arguments returns that text unchanged, so this
		/// returns the literal "None" for every instance, whatever its fields hold.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("None");
		}

		private static Dictionary<string,int> propertyIndex;
	}
}
