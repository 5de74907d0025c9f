/*
 * Keeps one set of read-only values for an object named by an index and a node id, and moves that
 * set to and from XML. The values form four groups, drop, flood, multicast and unicast, each with
 * the same nine suffixes, plus naming, timestamp and bookkeeping fields. LoadFromXml fills the
 * private fields from the attributes of the current element. Any attribute it does not know, or
 * cannot parse, goes into xtraProperty, and each nested element becomes a child built through
 * ClassFactory and loaded recursively. WriteXml writes the fields back as attributes only when the
 * option is All. MakeRn and the static Meta share the naming pattern built from index and nodeId.
 */
using System;
using System.CodeDom;

namespace Calranex.Aci
{
	/// <summary>
	/// Derives from ManagedObject and uses dn, rn, status, child, xtraProperty and dirtyMask0
	/// without declaring them here, so they come from the base type chain. Every property has only
	/// a getter, and the private fields are assigned only inside LoadFromXml, so a loaded instance
	/// changes only by being loaded again.
	/// </summary>
	public class L2IngrBytesPartHist15min : ManagedObject
	{
		/// <summary>
		/// Public, static and mutable. It holds the same single entry that Meta gets in its second
		/// string array, but the two are separate arrays, so editing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		#region Constructor
		/// <summary>
		/// Leaves every number at zero and every string null until LoadFromXml runs, and attaches
		/// the object to no parent.
		/// </summary>
		public L2IngrBytesPartHist15min()
		{
		}

		/// <summary>
		/// Links the new object to pMo in both directions: the parent reference on this object
		/// first, then registration in the parent's own collection. A null pMo cannot get past the
		/// AddManagedObject call.
		/// </summary>
		public L2IngrBytesPartHist15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so any bits set before
		/// are replaced by exactly the bits in that constant.
		/// </summary>
		public override void MarkDirty(){dirtyMask0 = FLD_MASK0;}
		#region Property--ChildAction
		/// <summary>
		/// Filled only from the childAction XML attribute and written back only when WriteXml runs
		/// with the All option. The getter is protected internal, so outside code cannot read it.
		/// </summary>
		private string childAction;
		protected internal string ChildAction{get{return childAction;}}
		#endregion
		#region Property--Cnt
		private ushort cnt;

		/// <summary>
		/// Each AciPropertyMeta here starts with the property name, the XML attribute name, the CLR
		/// type, the version tag and the access type. The same argument shape repeats for every
		/// property below, and Meta collects all of these objects at the end of the class.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort Cnt{get{return cnt;} }
		#endregion
		#region Property--Dn
		/// <summary>
		/// Has no backing field in this class; WriteXml and LoadFromXml read and write the
		/// inherited dn directly. Rn and Status below follow the same arrangement.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		#region Property--DropAvg
		/// <summary>
		/// First of the nine drop values. The flood, multicast and unicast groups repeat the same
		/// suffixes with the same types: ulong for Avg, Cum, Max, Min and Per, double for Rate,
		/// ushort for Spct, string for Thr and long for Tr.
		/// </summary>
		private ulong dropAvg;

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong DropAvg{get{return dropAvg;} }
		#endregion
		#region Property--DropCum
		private ulong dropCum;

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong DropCum{get{return dropCum;} }
		#endregion
		#region Property--DropMax
		private ulong dropMax;

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong DropMax{get{return dropMax;} }
		#endregion
		#region Property--DropMin
		private ulong dropMin;

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong DropMin{get{return dropMin;} }
		#endregion
		#region Property--DropPer
		private ulong dropPer;

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong DropPer{get{return dropPer;} }
		#endregion
		#region Property--DropRate
		private double dropRate;

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public double DropRate{get{return dropRate;} }
		#endregion
		#region Property--DropSpct
		/// <summary>
		/// A ushort field, so only 0 to 65535 can be loaded, whatever range string its metadata
		/// carries. A larger value fails to parse and lands in xtraProperty.
		/// </summary>
		private ushort dropSpct;

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort DropSpct{get{return dropSpct;} }
		#endregion
		#region Property--DropThr
		private string dropThr;

		/// <summary>
		/// The pattern accepts a comma-separated list of tokens from one fixed set. It allows up to
		/// 57 tokens each followed by a comma, then one optional final token, so at most 58 tokens
		/// and the empty string also match. The flood, multicast and unicast Thr properties use the
		/// identical pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public string DropThr{get{return dropThr;} }
		#endregion
		#region Property--DropTr
		/// <summary>
		/// The only signed field in each group. A negative number loads here, while the same text
		/// in any ulong field fails to parse and goes to xtraProperty.
		/// </summary>
		private long dropTr;

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public long DropTr{get{return dropTr;} }
		#endregion
		#region Property--FloodAvg
		/// <summary>
		/// The flood group mirrors the drop group member for member, in types, metadata shape and
		/// position in the XML attribute order.
		/// </summary>
		private ulong floodAvg;

		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong FloodAvg{get{return floodAvg;} }
		#endregion
		#region Property--FloodCum
		private ulong floodCum;

		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong FloodCum{get{return floodCum;} }
		#endregion
		#region Property--FloodMax
		private ulong floodMax;

		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong FloodMax{get{return floodMax;} }
		#endregion
		#region Property--FloodMin
		private ulong floodMin;

		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong FloodMin{get{return floodMin;} }
		#endregion
		#region Property--FloodPer
		private ulong floodPer;

		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong FloodPer{get{return floodPer;} }
		#endregion
		#region Property--FloodRate
		private double floodRate;

		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public double FloodRate{get{return floodRate;} }
		#endregion
		#region Property--FloodSpct
		private ushort floodSpct;

		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort FloodSpct{get{return floodSpct;} }
		#endregion
		#region Property--FloodThr
		private string floodThr;

		/// <summary>
		/// Same token-list pattern as DropThr; the value is stored and written back as raw text,
		/// without being split into tokens.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public string FloodThr{get{return floodThr;} }
		#endregion
		#region Property--FloodTr
		private long floodTr;

		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public long FloodTr{get{return floodTr;} }
		#endregion
		#region Property--Index
		private ushort index;

		/// <summary>
		/// One of only two properties with Naming access; MakeRn puts it into the relative name. As
		/// a ushort it holds 0 to 65535.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort Index{get{return index;} }
		#endregion
		#region Property--LastCollOffset
		/// <summary>
		/// Loaded with XmlConvert.ToUInt32, so text outside 0 to 4294967295 or with a sign ends up
		/// in xtraProperty.
		/// </summary>
		private uint lastCollOffset;

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public uint LastCollOffset{get{return lastCollOffset;} }
		#endregion
		#region Property--ModTs
		private string modTs;

		/// <summary>
		/// The pattern describes a timestamp: four-digit year, month 01 to 12, day, a literal T,
		/// hour 00 to 23, minutes, seconds, an optional three-digit fraction and an optional +hh:mm
		/// offset. It is the only property here with two named values, defaultValue and never, in
		/// its first string array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public string ModTs{get{return modTs;} }
		#endregion
		#region Property--MulticastAvg
		/// <summary>
		/// The multicast group repeats the drop group's nine suffixes and types.
		/// </summary>
		private ulong multicastAvg;

		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong MulticastAvg{get{return multicastAvg;} }
		#endregion
		#region Property--MulticastCum
		private ulong multicastCum;

		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong MulticastCum{get{return multicastCum;} }
		#endregion
		#region Property--MulticastMax
		private ulong multicastMax;

		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong MulticastMax{get{return multicastMax;} }
		#endregion
		#region Property--MulticastMin
		private ulong multicastMin;

		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong MulticastMin{get{return multicastMin;} }
		#endregion
		#region Property--MulticastPer
		private ulong multicastPer;

		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong MulticastPer{get{return multicastPer;} }
		#endregion
		#region Property--MulticastRate
		private double multicastRate;

		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public double MulticastRate{get{return multicastRate;} }
		#endregion
		#region Property--MulticastSpct
		private ushort multicastSpct;

		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort MulticastSpct{get{return multicastSpct;} }
		#endregion
		#region Property--MulticastThr
		private string multicastThr;

		/// <summary>
		/// Identical token-list pattern to the other Thr properties.
		/// </summary>
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public string MulticastThr{get{return multicastThr;} }
		#endregion
		#region Property--MulticastTr
		private long multicastTr;

		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public long MulticastTr{get{return multicastTr;} }
		#endregion
		#region Property--NodeId
		private uint nodeId;

		/// <summary>
		/// The second Naming property, placed after index in MakeRn's output. As a uint it holds 0
		/// to 4294967295.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public uint NodeId{get{return nodeId;} }
		#endregion
		#region Property--RepIntvEnd
		private string repIntvEnd;

		/// <summary>
		/// Uses the same timestamp pattern as ModTs, but with no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public string RepIntvEnd{get{return repIntvEnd;} }
		#endregion
		#region Property--RepIntvStart
		private string repIntvStart;

		/// <summary>
		/// Same timestamp pattern as RepIntvEnd. Nothing here checks that start comes before end.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public string RepIntvStart{get{return repIntvStart;} }
		#endregion
		#region Property--Rn
		/// <summary>
		/// Like DnMeta, it passes 0 and 256 where most properties pass nulls. The rn value lives in
		/// the base type, and the two XML methods can derive it from dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
		#region Property--Status
		/// <summary>
		/// The only property with ReadWrite access. Its pattern allows a comma-separated list of up
		/// to three of created, modified and deleted, and also the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
		#region Property--UnicastAvg
		/// <summary>
		/// The unicast group repeats the drop group's nine suffixes and types.
		/// </summary>
		private ulong unicastAvg;

		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong UnicastAvg{get{return unicastAvg;} }
		#endregion
		#region Property--UnicastCum
		private ulong unicastCum;

		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong UnicastCum{get{return unicastCum;} }
		#endregion
		#region Property--UnicastMax
		private ulong unicastMax;

		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong UnicastMax{get{return unicastMax;} }
		#endregion
		#region Property--UnicastMin
		private ulong unicastMin;

		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong UnicastMin{get{return unicastMin;} }
		#endregion
		#region Property--UnicastPer
		private ulong unicastPer;

		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ulong UnicastPer{get{return unicastPer;} }
		#endregion
		#region Property--UnicastRate
		private double unicastRate;

		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public double UnicastRate{get{return unicastRate;} }
		#endregion
		#region Property--UnicastSpct
		private ushort unicastSpct;

		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public ushort UnicastSpct{get{return unicastSpct;} }
		#endregion
		#region Property--UnicastThr
		private string unicastThr;

		/// <summary>
		/// Same token-list pattern as the other three Thr properties.
		/// </summary>
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public string UnicastThr{get{return unicastThr;} }
		#endregion
		#region Property--UnicastTr
		private long unicastTr;

		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, 
			AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public long UnicastTr{get{return unicastTr;} }
		#endregion
		/// <summary>
		/// The value with the four low bits set. MarkDirty copies it into dirtyMask0 as a whole.
		/// </summary>
		private const UInt32 FLD_MASK0 = (UInt32)0xfu;
		/// <summary>
		/// Appends to the inherited child list after a cast to AciBase, so an argument that is not
		/// an AciBase throws InvalidCastException before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses l2IngrBytesPartHist15min as the element name, the same XML name that Meta
		/// registers, and passes the option through unchanged.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
		{
			WriteXml(w, "l2IngrBytesPartHist15min", option);
		}
		/// <summary>
		/// Writes one element named localName. Its attributes come first, in alphabetical order,
		/// then the child elements, then the end tag.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			// With Dirty, an object whose IsDirty returns false produces no output at all, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				//Nothing to update.  Returning...
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute write below is guarded by option == All. Any other option, including
			// Dirty on a dirty object, writes an element with no attributes, followed by its
			// children.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));

			// Writes the inherited dn exactly as stored, with no derivation.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((dropAvg)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((dropCum)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((dropMax)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((dropMin)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((dropPer)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((dropRate)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((dropSpct)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropThr", dropThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((dropTr)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString((floodAvg)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((floodCum)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString((floodMax)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString((floodMin)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((floodPer)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((floodRate)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((floodSpct)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodThr", floodThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((floodTr)));

			// index and nodeId go out like any other value, so a reader can rebuild the MakeRn
			// result from the attributes alone.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((index)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString((multicastAvg)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((multicastCum)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString((multicastMax)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString((multicastMin)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((multicastPer)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((multicastRate)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((multicastSpct)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastThr", multicastThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((multicastTr)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString((nodeId)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);

			// When rn is empty and dn is not, this derives rn from dn. The balancing-group regex
			// removes the longest prefix that ends in a slash lying outside square brackets. For
			// example, a/b[x/y]/c becomes c. For a/b[x/y] the last slash is inside brackets, so
			// the match falls back to the first slash and the result is b[x/y].
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			// Writes the inherited status as stored; it is not checked against StatusMeta's
			// pattern.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString((unicastAvg)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((unicastCum)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString((unicastMax)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString((unicastMin)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((unicastPer)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((unicastRate)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((unicastSpct)));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastThr", unicastThr);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((unicastTr)));


		// Must come after every attribute write and before WriteEndElement, because an XmlWriter
		// cannot add attributes once child content has started. The same option is passed down, so
		// children follow the same All or Dirty rules.
		childWriteXml(w,option);
		w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be on the start tag of this object's element. It leaves the reader
		/// on the matching end tag, or, for an empty element, on its last attribute.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
		{

			// Read before MoveToNextAttribute moves the reader onto attribute nodes. There
			// IsEmptyElement no longer describes the element, so reading it later would lose the
			// self-closing case.
			bool empty = r.IsEmptyElement;
		// The handle is set before any parsing, and the same handle is given to each child in the
		// loop below.
		SetHandle(Acihandle);
		// Visits each attribute of the element once, in document order. The loop ends when none
		// remain.
		while(r.MoveToNextAttribute())
		{
			// The try wraps a single attribute, so one bad value is diverted to xtraProperty and
			// the remaining attributes still load.
			try {
			switch(r.Name)
			{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// ToUInt16 throws on text above 65535, a minus sign or a non-number. The catch
					// then stores the raw text, and cnt keeps its previous value.
					this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = r.Value;
					break;
				// Each ulong field uses ToUInt64. Text that fails, such as a negative number,
				// leaves the field unchanged and is kept as text in xtraProperty.
				case "dropAvg":
					this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropCum":
					this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropMax":
					this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropMin":
					this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropPer":
					this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "dropRate":
					this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
					break;
				case "dropSpct":
					this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dropThr":
					// Thr strings are taken verbatim; DropThrMeta's pattern is not applied while
					// loading.
					this.dropThr = r.Value;
					break;
				case "dropTr":
					// The Tr fields use the signed ToInt64, so negative text loads normally here.
					this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
					break;
				case "floodAvg":
					this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "floodCum":
					this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "floodMax":
					this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "floodMin":
					this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "floodPer":
					this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "floodRate":
					this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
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
					// index is parsed like any other ushort. If it fails, MakeRn keeps using
					// whatever index held before.
					this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "lastCollOffset":
					this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "multicastAvg":
					this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastCum":
					this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastMax":
					this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastMin":
					this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastPer":
					this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastRate":
					this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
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
				case "nodeId":
					// nodeId has the same fallback as index: a failed parse leaves the previous
					// value for MakeRn.
					this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// Derives rn from dn with the same regex as WriteXml when the attribute is
					// empty. dn is only as complete as the attributes read so far, so the
					// derivation applies only if dn was loaded earlier in attribute order or
					// already held a value.
					this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "unicastAvg":
					this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastCum":
					this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMax":
					this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMin":
					this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastPer":
					this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastRate":
					this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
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
					// Unknown attribute names are kept as text under the key Utils.FirstCharUpper
					// gives for the name, so WriteXml does not emit them again.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			}
			catch
			{
				// Catches any failure from a parse or from the Add above, and stores the raw text
				// with the indexer, replacing an existing key instead of throwing again.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no children and no end tag, so reading further would consume
		// the parent's following nodes.
		if(empty) return;
		// Each Read advances past this element's content one node at a time. Nested elements load
		// recursively and return on their own end tag, so the next Read reaches a sibling or this
		// element's end.
		while(r.Read())
		{
			// The first end tag seen at this level is this element's own, because each child's end
			// tag was consumed by that child's LoadFromXml.
			if(r.NodeType == System.Xml.XmlNodeType.EndElement) break;
			// Skips text, whitespace and other non-element nodes between children.
			if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
			// The element name is passed to ClassFactory.CreateObject, and the result is appended
			// before loading. child[child.Count - 1] on the next line then refers to this new
			// object.
			child.Add(ClassFactory.CreateObject(r.Name));
			child[child.Count - 1].LoadFromXml(r, Acihandle);
		}
		}
		/// <summary>
		/// Builds the relative name from the two Naming properties, following the pattern Meta
		/// registers. For example, index 3 and nodeId 101 give HDl2IngrBytesPart15min-3-node-101.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDl2IngrBytesPart15min-{0}-node-{1}", index.ToString(), nodeId.ToString());
		}		
		public string MakePDn()
		{
			// The format string has no placeholders and the argument array is empty, so this
			// returns the literal text None every time.
			return string.Format("None", new object[]{});
		}

		/// <summary>
		/// Static initializers run in textual order. Meta must stay below every AciPropertyMeta it
		/// lists, or the array would capture nulls. It lists 46 property descriptors in
		/// alphabetical order, the same order WriteXml writes attributes. Access is OutputOnly, and
		/// the rn pattern matches MakeRn's format.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist15min", "l2IngrBytesPartHist15min", "HDl2IngrBytesPart15min-{index}-node-{nodeId}", 
			_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
			new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
	}
}
