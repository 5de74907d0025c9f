/*
 * Holds one statistics record of byte, packet and utilization figures, exposed through read-only
 * properties and filled only by LoadFromXml, which matches each XML attribute to a field and
 * builds child objects for nested elements. WriteXml turns the same fields back into an
 * eqptEgrTotalHist1h element, and MakeRn derives the record's relative name from index. Static
 * AciPropertyMeta entries describe each property's XML name, CLR type, access kind and text
 * pattern, and Meta bundles them with the element name and naming template. MarkDirty and the
 * Dirty write option share the dirty state kept in the base class.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// An statistically significant subset of the statistics that is exported in a short-term format, to limit the effects on device performance and storage.
/// </summary>
public class EqptEgrTotalHist1h : ManagedObject {
	/// <summary>
	/// The byte figures bytesAvg to bytesPer are unsigned 64-bit values, and nothing in this class
	/// assigns them outside LoadFromXml, so they stay 0 until a matching attribute parses.
	/// </summary>
	private ulong bytesAvg;
	private ulong bytesCum;
	private ulong bytesMax;
	private ulong bytesMin;
	private ulong bytesPer;
	private double bytesRate;
	private double bytesRateAvg;
	private double bytesRateMax;
	private double bytesRateMin;
	/// <summary>
	/// Parsed as UInt16, so attribute text outside 0 to 65535 fails to convert; the field then
	/// keeps its previous value and the raw text goes to xtraProperty instead.
	/// </summary>
	private ushort bytesRateSpct;
	/// <summary>
	/// Threshold strings are stored exactly as read and are not checked here against the pattern in
	/// BytesRateThrMeta.
	/// </summary>
	private string bytesRateThr;
	private double bytesRateTr;
	private ushort bytesSpct;
	private string bytesThr;
	/// <summary>
	/// Signed, unlike the other byte counters, so a negative attribute such as "-40" parses into
	/// this field.
	/// </summary>
	private long bytesTr;
	/// <summary>
	/// Read and written as the childAction attribute, but Meta's property list has no entry for it.
	/// </summary>
	private string childAction;
	private ushort cnt;
	/// <summary>
	/// The naming property: MakeRn builds the relative name from this value, and IndexMeta marks it
	/// with the Naming access type.
	/// </summary>
	private ushort index;
	/// <summary>
	/// Unsigned 32-bit, so "-1" or values above 4294967295 fail to convert and are diverted to
	/// xtraProperty.
	/// </summary>
	private uint lastCollOffset;
	/// <summary>
	/// Kept as text; ModTsMeta holds the timestamp pattern and the named values, but no parsing to
	/// a date happens in this class.
	/// </summary>
	private string modTs;
	/// <summary>
	/// The packet fields mirror the byte fields one for one in type and handling.
	/// </summary>
	private ulong pktsAvg;
	private ulong pktsCum;
	private ulong pktsMax;
	private ulong pktsMin;
	private ulong pktsPer;
	private double pktsRate;
	private double pktsRateAvg;
	private double pktsRateMax;
	private double pktsRateMin;
	private ushort pktsRateSpct;
	private string pktsRateThr;
	private double pktsRateTr;
	private ushort pktsSpct;
	private string pktsThr;
	/// <summary>
	/// Signed like bytesTr, so negative packet trends are accepted.
	/// </summary>
	private long pktsTr;
	/// <summary>
	/// Interval bounds are plain strings taken verbatim from the attributes.
	/// </summary>
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// Utilization values are single bytes, so only 0 to 255 converts; "300" ends up in
	/// xtraProperty and leaves the field unchanged.
	/// </summary>
	private byte utilAvg;
	private byte utilMax;
	private byte utilMin;
	private ushort utilSpct;
	private string utilThr;
	/// <summary>
	/// Signed byte, range -128 to 127; a value such as -5 round-trips as "-5".
	/// </summary>
	private sbyte utilTr;
	/// <summary>
	/// The only value this class ever stores in dirtyMask0, set by MarkDirty.
	/// </summary>
	private const uint FLD_MASK0 = 15;

	/// <summary>
	/// Creates a detached instance with no parent; every field holds its default of 0 or null until
	/// LoadFromXml runs.
	/// </summary>
	public EqptEgrTotalHist1h(){}
	/// <summary>
	/// pMo must not be null, because AddManagedObject is called on it; the parent link is set
	/// first, then the object registers itself in the parent's children.
	/// </summary>
	public EqptEgrTotalHist1h(ManagedObject pMo){
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Assigns rather than combines, so whatever bits dirtyMask0 held before are replaced by
	/// FLD_MASK0.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// The properties have getters only; from outside, values change only through LoadFromXml.
	/// </summary>
	public ulong BytesAvg { get { return bytesAvg; } }
	public ulong BytesCum { get { return bytesCum; } }
	public ulong BytesMax { get { return bytesMax; } }
	public ulong BytesMin { get { return bytesMin; } }
	public ulong BytesPer { get { return bytesPer; } }
	public double BytesRate { get { return bytesRate; } }
	public double BytesRateAvg { get { return bytesRateAvg; } }
	public double BytesRateMax { get { return bytesRateMax; } }
	public double BytesRateMin { get { return bytesRateMin; } }
	public ushort BytesRateSpct { get { return bytesRateSpct; } }
	public string BytesRateThr { get { return bytesRateThr; } }
	public double BytesRateTr { get { return bytesRateTr; } }
	public ushort BytesSpct { get { return bytesSpct; } }
	public string BytesThr { get { return bytesThr; } }
	public long BytesTr { get { return bytesTr; } }
	/// <summary>
	/// Narrower than the other getters: only derived types and code in the same assembly can read
	/// ChildAction.
	/// </summary>
	protected internal string ChildAction {	get { return childAction; } }
	public ushort Cnt { get { return cnt; } }
	/// <summary>
	/// Returns the value MakeRn puts into the relative name.
	/// </summary>
	public ushort Index { get { return index; } }
	public uint LastCollOffset { get { return lastCollOffset; } }
	public string ModTs { get { return modTs; } }
	public ulong PktsAvg { get { return pktsAvg; } }
	public ulong PktsCum { get { return pktsCum; } }
	public ulong PktsMax { get { return pktsMax; } }
	public ulong PktsMin { get { return pktsMin; } }
	public ulong PktsPer { get { return pktsPer; } }
	public double PktsRate { get { return pktsRate; } }
	public double PktsRateAvg { get { return pktsRateAvg; } }
	public double PktsRateMax { get { return pktsRateMax; } }
	public double PktsRateMin { get { return pktsRateMin; } }
	public ushort PktsRateSpct { get { return pktsRateSpct; } }
	public string PktsRateThr { get { return pktsRateThr; } }
	public double PktsRateTr { get { return pktsRateTr; } }
	public ushort PktsSpct { get { return pktsSpct; } }
	public string PktsThr { get { return pktsThr; } }
	public long PktsTr { get { return pktsTr; } }
	public string RepIntvEnd { get { return repIntvEnd; } }
	public string RepIntvStart { get { return repIntvStart; } }
	public byte UtilAvg { get { return utilAvg; } }
	public byte UtilMax { get { return utilMax; } }
	public byte UtilMin { get { return utilMin; } }
	public ushort UtilSpct { get { return utilSpct; } }
	public string UtilThr { get { return utilThr; } }
	public sbyte UtilTr { get { return utilTr; } }

	/// <summary>
	/// Appends mo directly to the child list without setting its parent, unlike the two-argument
	/// constructor, which links both ways.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	/// <summary>
	/// Holds the same single value as Meta's privilege array, but the two are separate array
	/// instances, so changing an element of one leaves the other unchanged.
	/// </summary>
	public static string[] AccessPrivilege = { "admin"};

	/// <summary>
	/// Each entry pairs the Pascal-case property name with the camel-case XML attribute name that
	/// WriteXml and LoadFromXml use, then the CLR type, a version constant, the access type, three
	/// optional values, a list of named values and the range list "0-4294967295" that every entry
	/// here carries.
	/// </summary>
	public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// The pattern allows a comma-separated list of up to 58 names from the fixed set (57 followed
	/// by a comma, then one more), or an empty string; "avgMajor,maxCrit" matches as two names.
	/// </summary>
	public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// Declares Int64, matching the signed bytesTr field rather than the unsigned counters.
	/// </summary>
	public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// Dn has no field of its own in this class; unlike the other entries it passes 0 and 256 where
	/// the rest pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// The one entry with the Naming access type, tying index to the "{index}" slot in Meta's name
	/// template.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// The pattern expects a four-digit year, two-digit month and day, "T", hours, minutes and
	/// seconds, an optional three-digit fraction and an optional offset written only with "+"; this
	/// is the only entry with named values, "defaultValue" and "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// Same timestamp pattern as ModTs, but with no named values allowed.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// Like Dn, Rn passes 0 and 256 and has no field declared in this class.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// The only ReadWrite entry; its pattern accepts up to three of created, modified and deleted
	/// separated by commas, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});
	public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});
	/// <summary>
	/// Declares SByte to match the signed utilTr field.
	/// </summary>
	public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"});

	/// <summary>
	/// The template "HDeqptEgrTotal1h-{index}" is the same one MakeRn fills in; the property list
	/// runs in the same alphabetical order as WriteXml's attributes and includes Dn, Rn and Status
	/// but not childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist1h", "eqptEgrTotalHist1h", "HDeqptEgrTotal1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin"}, new AciPropertyMeta[] {
		BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta,
		CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta,
		PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta,
		RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
		UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta });

	/// <summary>
	/// Uses "eqptEgrTotalHist1h" as the element name, the same name that appears in Meta.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
	{
		WriteXml(w, "eqptEgrTotalHist1h", option);
	}

	/// <summary>
	/// With the Dirty option an object that is not dirty writes nothing at all; otherwise the
	/// element is opened, attributes are written when the option is All, the children are written
	/// inside it, and then it is closed.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, string localName,WriteXmlOption option=WriteXmlOption.All)
	{
		// The early return happens before WriteStartElement, so a skipped object leaves no empty
		// element behind.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// WriteAttributes Start
		if (option == WriteXmlOption.All) {
			// Every attribute has the same All guard, so for any other option the element is
			// written with no attributes and contains only its children.
			w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
		}
		if (option == WriteXmlOption.All) {
			// String fields are written as they are held, with no check against their Meta
			// patterns.
			w.WriteAttributeString("bytesRateThr", bytesRateThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesThr", bytesThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
		}
		if (option == WriteXmlOption.All) {
			// childAction is written even though Meta has no property entry for it.
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All) {
			// dn comes from the base class; this class only reads and assigns it.
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("index", XmlConvert.ToString(index));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateThr", pktsRateThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsThr", pktsThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, the name is cut from dn: the balancing-group pattern
			// removes everything up to the last "/" that is outside square brackets, so
			// "sys/phys-[eth1/1]/HDeqptEgrTotal1h-3" yields "HDeqptEgrTotal1h-3"; if the pattern
			// does not match, dn is written unchanged.
			w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
		}
		if (option == WriteXmlOption.All) {
			// status also lives in the base class and is the property StatusMeta marks ReadWrite.
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("utilThr", utilThr);
		}
		if (option == WriteXmlOption.All) {
			// Written last among the attributes, keeping the same alphabetical order as Meta's
			// property list.
			w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
		}
		// WriteAttributes End
		childWriteXml(w,option);
		// Closed only after childWriteXml, so child elements nest inside this one.
		w.WriteEndElement();
	}

	/// <summary>
	/// The reader must be positioned on this object's start tag; the same handle is passed on to
	/// every child that gets created.
	/// </summary>
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {

		// Captured before moving onto the attributes, because IsEmptyElement reports false once
		// the reader sits on an attribute node.
		bool empty = r.IsEmptyElement;
		// Set before parsing, even when the default null handle is passed.
		SetHandle(Acihandle);
		// Visits each attribute of the current start tag in document order, so a later duplicate
		// name overwrites an earlier value.
		while(r.MoveToNextAttribute())
		{
			// Each attribute has its own try, so one bad value does not stop the remaining
			// attributes from loading.
			try
			{
				// Names match case-sensitively; "BytesAvg" falls to the default branch rather than
				// setting bytesAvg.
				switch(r.Name)
				{
					case "bytesAvg":
						// For example, "1200" sets bytesAvg to 1200, while "-1" makes ToUInt64
						// throw before the assignment, so the old value stays.
						bytesAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesCum":
						bytesCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesMax":
						bytesMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesMin":
						bytesMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesPer":
						bytesPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "bytesRate":
						bytesRate = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateAvg":
						bytesRateAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateMax":
						bytesRateMax = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateMin":
						bytesRateMin = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesRateSpct":
						// "70000" overflows UInt16, so the catch records it in xtraProperty and
						// bytesRateSpct keeps its previous value.
						bytesRateSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "bytesRateThr":
						// Taken verbatim with no conversion, so string attributes never throw
						// here.
						bytesRateThr = r.Value;
						break;
					case "bytesRateTr":
						bytesRateTr = XmlConvert.ToDouble(r.Value);
						break;
					case "bytesSpct":
						bytesSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "bytesThr":
						bytesThr = r.Value;
						break;
					case "bytesTr":
						// Read as Int64, so negative trend values are accepted.
						bytesTr = XmlConvert.ToInt64(r.Value);
						break;
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// The rn case reads dn, so the fallback works only if the dn attribute
						// comes before rn in the tag.
						dn = r.Value;
						break;
					case "index":
						// If index fails to parse, it keeps its old value, and MakeRn will build
						// the name from that old value.
						index = XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "pktsAvg":
						pktsAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsCum":
						pktsCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsMax":
						pktsMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsMin":
						pktsMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsPer":
						pktsPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "pktsRate":
						pktsRate = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsRateAvg":
						pktsRateAvg = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsRateMax":
						pktsRateMax = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsRateMin":
						pktsRateMin = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsRateSpct":
						pktsRateSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "pktsRateThr":
						pktsRateThr = r.Value;
						break;
					case "pktsRateTr":
						pktsRateTr = XmlConvert.ToDouble(r.Value);
						break;
					case "pktsSpct":
						pktsSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "pktsThr":
						pktsThr = r.Value;
						break;
					case "pktsTr":
						pktsTr = XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// An empty rn attribute takes the same fallback as WriteXml: with dn
						// "a/b/HDeqptEgrTotal1h-0" already read, rn becomes "HDeqptEgrTotal1h-0";
						// if dn is still empty, the empty value is kept.
						rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					case "utilAvg":
						// ToByte accepts only 0 to 255; anything else goes through the catch.
						utilAvg = XmlConvert.ToByte(r.Value);
						break;
					case "utilMax":
						utilMax = XmlConvert.ToByte(r.Value);
						break;
					case "utilMin":
						utilMin = XmlConvert.ToByte(r.Value);
						break;
					case "utilSpct":
						utilSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "utilThr":
						utilThr = r.Value;
						break;
					case "utilTr":
						// ToSByte accepts -128 to 127, so "200" does not fit and is diverted.
						utilTr = XmlConvert.ToSByte(r.Value);
						break;
					default:
						// Unknown attribute names are kept under a key with its first letter
						// upper-cased, so "foo" is stored as "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception) {
				// Catches both failed conversions and any exception from the default branch's Add,
				// storing the raw text through the indexer, which also replaces an existing key.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}

		}
		// A self-closing tag has no children, so the method returns after the attributes and
		// leaves the next Read to the caller.
		if (empty) {
			return ;
		}
		// The first Read after the attributes moves to the element's first content node.
		while(r.Read()) {
			// Child calls consume their own end tags, so the first end element seen here closes
			// this object, as long as each child's LoadFromXml stops on its own end tag as this
			// one does.
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			// Text, whitespace, comments and other non-element nodes are skipped.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The child's type is chosen by ClassFactory from the nested element's name.
			AciBase child = ClassFactory.CreateObject(r.Name);
			// The child is added to the list before it loads, so it is already present even if its
			// own loading throws.
			this.child.Add(child);
			// The child reads its attributes and subtree from the same reader, leaving it on the
			// child's end tag or its self-closing tag.
			child.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Fills the same template as Meta: with index 7 the result is "HDeqptEgrTotal1h-7".
	/// </summary>
	public override string MakeRn() {
		string rn = "HDeqptEgrTotal1h-" + "{index}";
		// Uses index as it is at call time, so the name changes if LoadFromXml later reads a
		// different index.
		rn = rn.Replace("{index}", index.ToString() );
		return rn;
	}

	/// <summary>
	/// Returns the literal "None" whatever the object's state, and uses no fields.
	/// </summary>
	public string MakePDn() {
		string rn = "None";
		return rn;
	}
}
}
