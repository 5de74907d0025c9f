/*
 * Models one monitoring record that is read from XML and written back to it. The record holds four
 * parallel counter groups (drop, flood, multicast and unicast), plus a count, an index, a
 * collection offset and three timestamp strings. LoadFromXml fills the private fields from element
 * attributes and keeps unknown or unparsable attributes in the inherited xtraProperty map. It then
 * builds nested children through ClassFactory, and WriteXml emits the same attributes and children
 * again. Static AciPropertyMeta entries and the Meta descriptor give each attribute its type,
 * access mode and allowed pattern, and MakeRn builds the relative name from index. The fields dn,
 * rn, status, child and dirtyMask0 are inherited and shared with the base class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci { 
/// <summary>
/// No member of this class assigns the counter fields except LoadFromXml, so values reach an
/// instance only through XML.
/// </summary>
public class L2IngrBytesAgHist1mo : ManagedObject {
	/// <summary>
	/// Leaves the parent link unset, so the caller must attach the object to a parent itself if one
	/// is needed.
	/// </summary>
	public L2IngrBytesAgHist1mo() {
	}
	/// <summary>
	/// Links both ways: it records pMo as the parent and then adds this object to pMo's children. A
	/// null pMo ends in a NullReferenceException at the AddManagedObject call at the latest.
	/// </summary>
	public L2IngrBytesAgHist1mo(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Role names allowed to access this class; the same single admin entry is repeated in Meta.
	/// </summary>
	public static string[] AccessPrivilege = { "admin" };
	/// <summary>
	/// Flags the object dirty by overwriting dirtyMask0 with FLD_MASK0 (15, the four lowest bits).
	/// WriteXml with the Dirty option checks IsDirty before it writes anything.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// String fields stay null and numeric fields stay zero until the matching attribute is read.
	/// </summary>
	private string childAction;
	private ushort cnt;
	/// <summary>
	/// The drop, flood, multicast and unicast groups share one layout: two ulong values (Cum, Per),
	/// a double Rate, a ushort Spct, a string Thr holding a comma-separated token list, and a
	/// signed long Tr.
	/// </summary>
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
	/// The only property with Naming access. MakeRn builds the relative name from it, so two
	/// siblings with the same index get the same rn.
	/// </summary>
	private ushort index;
	private uint lastCollOffset;
	/// <summary>
	/// Timestamp text is kept exactly as received and never parsed into a date type; ModTsMeta
	/// holds its accepted format.
	/// </summary>
	private string modTs;
	private ulong multicastCum;
	private ulong multicastPer;
	private double multicastRate;
	private ushort multicastSpct;
	private string multicastThr;
	private long multicastTr;
	/// <summary>
	/// Both interval strings follow the same timestamp pattern as modTs but are stored as plain
	/// text.
	/// </summary>
	private string repIntvEnd;
	private string repIntvStart;
	private ulong unicastCum;
	private ulong unicastPer;
	private double unicastRate;
	private ushort unicastSpct;
	private string unicastThr;
	private long unicastTr;
	/// <summary>
	/// Visible only within the assembly or to subclasses, unlike the other read-only properties. It
	/// has no AciPropertyMeta entry and no Property constant, yet WriteXml and LoadFromXml both
	/// carry it.
	/// </summary>
	protected internal string ChildAction => childAction;
	public ushort Cnt => cnt;
	public ulong DropCum => dropCum;
	public ulong DropPer => dropPer;
	public double DropRate => dropRate;
	public ushort DropSpct => dropSpct;
	public string DropThr => dropThr;
	public long DropTr => dropTr;
	public ulong FloodCum => floodCum;
	public ulong FloodPer => floodPer;
	public double FloodRate => floodRate;
	public ushort FloodSpct => floodSpct;
	public string FloodThr => floodThr;
	public long FloodTr => floodTr;
	public ushort Index => index;
	public uint LastCollOffset => lastCollOffset;
	public string ModTs => modTs;
	public ulong MulticastCum => multicastCum;
	public ulong MulticastPer => multicastPer;
	public double MulticastRate => multicastRate;
	public ushort MulticastSpct => multicastSpct;
	public string MulticastThr => multicastThr;
	public long MulticastTr => multicastTr;
	public string RepIntvEnd => repIntvEnd;
	public string RepIntvStart => repIntvStart;
	public ulong UnicastCum => unicastCum;
	public ulong UnicastPer => unicastPer;
	public double UnicastRate => unicastRate;
	public ushort UnicastSpct => unicastSpct;
	public string UnicastThr => unicastThr;
	public long UnicastTr => unicastTr;

	/// <summary>
	/// The value MarkDirty assigns to dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = (uint)15L;
	/// <summary>
	/// Each entry gives the property name, the XML attribute name, the CLR type, a version and an
	/// access mode. Each also carries the range string 0-4294967295, which is wider than a ushort
	/// field such as cnt; values above 65535 fail XmlConvert.ToUInt16 in LoadFromXml and land in
	/// xtraProperty.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	/// <summary>
	/// Dn, Rn and Status describe fields inherited rather than declared here. Dn and Rn pass the
	/// bounds 0u and 256u where the other entries pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	/// <summary>
	/// The pattern allows zero to 57 repeats of a token followed by a comma, then at most one more
	/// token. An empty string, a single token, or a list such as maxCrit,avgWarn all match. The
	/// identical pattern is repeated in FloodThrMeta, MulticastThrMeta and UnicastThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	/// <summary>
	/// Naming access marks index as the value that fills the {index} slot of the rn pattern in
	/// Meta.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	/// <summary>
	/// The pattern requires a four-digit year, a month from 01 to 12, a two-digit day up to 31, an
	/// hour from 00 to 23, then minutes and seconds. An optional three-digit fraction and an
	/// optional offset, written only with a plus sign, may follow. This entry also lists
	/// defaultValue and never, while RepIntvEndMeta and RepIntvStartMeta share the pattern with an
	/// empty array.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
	/// <summary>
	/// The only ReadWrite entry. Its pattern allows up to three of created, modified and deleted
	/// joined by commas, or an empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

	/// <summary>
	/// Class descriptor holding the element name, the rn pattern HDl2IngrBytesAg1mo-{index} that
	/// MakeRn follows, OutputOnly access and the admin role. It lists the property entries in
	/// alphabetical order of attribute name, and childAction has no entry among them.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1mo", "l2IngrBytesAgHist1mo", "HDl2IngrBytesAg1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
	/// <summary>
	/// Appends to the same child list that LoadFromXml fills. The cast throws InvalidCastException
	/// if mo isn't an AciBase, and unlike the parent constructor, no parent link is set here.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}
	/// <summary>
	/// Uses the fixed element name l2IngrBytesAgHist1mo, the same string Meta gives as the second
	/// name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "l2IngrBytesAgHist1mo", option);
	}
	/// <summary>
	/// With the Dirty option, a clean object writes nothing at all. A dirty object gets an element
	/// with no attributes, because every attribute line checks for All, but its children still pass
	/// to childWriteXml with the same option.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
        w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropThr", dropThr); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodThr", floodThr); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastThr", multicastThr); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
		// When rn is empty but dn is set, the name is derived from dn without being stored into
		// rn. The balancing-group regex matches from the start up to the last slash outside square
		// brackets, and that prefix is removed. For example, a/b/HDl2IngrBytesAg1mo-7 gives
		// HDl2IngrBytesAg1mo-7, while a/x-[p/q] gives x-[p/q] because the slash inside the
		// brackets is skipped.
		if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct)); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastThr", unicastThr); }
		if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr)); }
		// Children are written inside this element after all attributes, so the single end tag
		// closes both.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Expects r to be positioned on this object's start element. For a self-closing element it
	/// returns right after the attributes. Otherwise it returns once it reaches this element's end
	/// tag.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before the attribute loop, because once the reader sits on an attribute,
		// IsEmptyElement no longer describes the element.
		bool isEmpty = r.IsEmptyElement;
		// The handle is stored before parsing and passed to every child, so the whole subtree
		// shares it; the default null is accepted.
		SetHandle(Acihandle);
		// Attributes are processed in document order, which matters for the rn case below.
		while (r.MoveToNextAttribute()) {
			// A failed conversion jumps to the catch, which stores the raw text in xtraProperty
			// under Utils.FirstCharUpper of the attribute name, and the field keeps its earlier
			// value. For example, cnt="70000" overflows a ushort, so the raw "70000" is stored
			// there and cnt stays unchanged.
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = (string)r.Value;
					break;
				case "cnt":
					// XmlConvert.ToUInt16 accepts only 0 to 65535. Outside that range, or on
					// non-numeric text, it throws and the catch takes over.
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = (string)r.Value;
					break;
				case "dropCum":
					this.dropCum = XmlConvert.ToUInt64(r.Value);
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
					this.dropThr = (string)r.Value;
					break;
				case "dropTr":
					// Tr fields parse as signed 64-bit values, so a leading minus sign is accepted
					// here but not for the ulong Cum and Per fields.
					this.dropTr = XmlConvert.ToInt64(r.Value);
					break;
				case "floodCum":
					this.floodCum = XmlConvert.ToUInt64(r.Value);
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
					this.floodThr = (string)r.Value;
					break;
				case "floodTr":
					this.floodTr = XmlConvert.ToInt64(r.Value);
					break;
				case "index":
					this.index = XmlConvert.ToUInt16(r.Value);
					break;
				case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					this.modTs = (string)r.Value;
					break;
				case "multicastCum":
					this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
					this.multicastThr = (string)r.Value;
					break;
				case "multicastTr":
					this.multicastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = (string)r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = (string)r.Value;
					break;
				case "rn":
					// Derivation from dn happens only if the dn attribute came earlier in the
					// element. An empty rn that appears before dn is stored as empty, and a
					// non-empty rn is kept as given.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (string)r.Value;
					break;
				case "status":
					this.status = (string)r.Value;
					break;
				case "unicastCum":
					this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
					this.unicastThr = (string)r.Value;
					break;
				case "unicastTr":
					this.unicastTr = XmlConvert.ToInt64(r.Value);
					break;
				default:
					// Attributes with no matching field are kept rather than dropped, under the
					// key Utils.FirstCharUpper returns for the name.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				// Indexer assignment overwrites any entry already stored under that key, so a
				// repeated failing attribute keeps its last value.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content, and reading further here would consume the nodes
		// that follow it in the parent.
		if (isEmpty) { return; }
		// Each Read moves through this element's content. The first end tag met is this element's
		// own, provided every child load returns on its own end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {return;}
			// Text, whitespace and comment nodes between children are skipped.
			if (r.NodeType != XmlNodeType.Element) {continue;}
			// The element name selects the concrete type. The child is added to the list before it
			// loads, so it stays in the list even if its load throws.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			// Passes the same handle down; the recursive call consumes the child's subtree before
			// this loop resumes.
			ch.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Fills the rn pattern from Meta with index; for example, index 12 gives
	/// HDl2IngrBytesAg1mo-12.
	/// </summary>
	public override string MakeRn() {
		return string.Format("HDl2IngrBytesAg1mo-{0}", index.ToString());
	}

	/// <summary>
	/// Returns the literal text None whatever the object's state.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}

	/// <summary>
	/// Attribute names as written in XML, one for each entry listed in Meta, matching the second
	/// argument of the corresponding AciPropertyMeta.
	/// </summary>
	public static class Property {
		public const string Cnt = "cnt";
		public const string Dn = "dn";
		public const string DropCum = "dropCum";
		public const string DropPer = "dropPer";
		public const string DropRate = "dropRate";
		public const string DropSpct = "dropSpct";
		public const string DropThr = "dropThr";
		public const string DropTr = "dropTr";
		public const string FloodCum = "floodCum";
		public const string FloodPer = "floodPer";
		public const string FloodRate = "floodRate";
		public const string FloodSpct = "floodSpct";
		public const string FloodThr = "floodThr";
		public const string FloodTr = "floodTr";
		public const string Index = "index";
		public const string LastCollOffset = "lastCollOffset";
		public const string ModTs = "modTs";
		public const string MulticastCum = "multicastCum";
		public const string MulticastPer = "multicastPer";
		public const string MulticastRate = "multicastRate";
		public const string MulticastSpct = "multicastSpct";
		public const string MulticastThr = "multicastThr";
		public const string MulticastTr = "multicastTr";
		public const string RepIntvEnd = "repIntvEnd";
		public const string RepIntvStart = "repIntvStart";
		public const string Rn = "rn";
		public const string Status = "status";
		public const string UnicastCum = "unicastCum";
		public const string UnicastPer = "unicastPer";
		public const string UnicastRate = "unicastRate";
		public const string UnicastSpct = "unicastSpct";
		public const string UnicastThr = "unicastThr";
		public const string UnicastTr = "unicastTr";
	}
}
}
