/*
 * Models one read-only managed object whose values arrive only from XML. LoadFromXml walks the
 * element's attributes and converts each into its typed field, parks unknown or unconvertible ones
 * in xtraProperty, then builds child objects through ClassFactory. The fields fall into three
 * parallel groups named flood, multicast and unicast, plus count, index, offset, timestamp and
 * interval fields, all exposed through getters with no setters. WriteXml reverses the trip: it
 * emits every field as an attribute only when asked for the full write, then writes the children.
 * Static AciPropertyMeta entries and the Meta object describe each attribute's name, type, access
 * and pattern, and MakeRn builds the relative name from index in the form the Meta rn template
 * shows.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// Every value field is private and is set only inside LoadFromXml, so callers read state through
/// the getters and cannot change it through this class. The members dn, rn, status, child,
/// xtraProperty and dirtyMask0 come from ManagedObject and are shared with the base class's own
/// logic.
/// </summary>
public class EqptEgrBytesHist15min : ManagedObject {
	/// <summary>
	/// Read from and written to the childAction attribute as plain text with no conversion. It has
	/// no AciPropertyMeta entry and no public getter, only the protected internal ChildAction.
	/// </summary>
	private string childAction;
	/// <summary>
	/// A ushort holds 0 to 65535. Attribute text outside that range goes through the catch in
	/// LoadFromXml, which leaves this at 0 on a fresh object.
	/// </summary>
	private ushort cnt;
	/// <summary>
	/// The five ulong flood fields floodAvg, floodCum, floodMax, floodMin and floodPer are parsed
	/// with XmlConvert.ToUInt64, so negative text such as "-1" fails conversion instead of wrapping
	/// around. The multicast and unicast groups below repeat this same five-field layout.
	/// </summary>
	private ulong floodAvg;
	private ulong floodCum;
	private ulong floodMax;
	private ulong floodMin;
	private ulong floodPer;
	private double floodRate;
	private ushort floodSpct;
	/// <summary>
	/// Stored as raw attribute text with no check against FloodThrMeta's pattern here. That pattern
	/// accepts a comma-separated token list, and because every part of it is optional the empty
	/// string matches too.
	/// </summary>
	private string floodThr;
	/// <summary>
	/// Signed 64-bit, unlike the ulong siblings, so text like "-5" loads as -5 instead of failing.
	/// multicastTr and unicastTr share this type, while the RateTr fields are double.
	/// </summary>
	private long floodTr;
	/// <summary>
	/// The naming value that MakeRn formats into the relative name. As a ushort it limits the
	/// suffix to 0 through 65535.
	/// </summary>
	private ushort index;
	/// <summary>
	/// Unsigned 32-bit and read with XmlConvert.ToUInt32, so values up to 4294967295 load and
	/// larger text falls to the catch.
	/// </summary>
	private uint lastCollOffset;
	/// <summary>
	/// Kept as raw attribute text and not parsed into a DateTime, so any attribute string is stored
	/// as is.
	/// </summary>
	private string modTs;
	/// <summary>
	/// Same five-field ulong layout as the flood group under the multicast prefix, each field
	/// parsed with XmlConvert.ToUInt64.
	/// </summary>
	private ulong multicastAvg;
	private ulong multicastCum;
	private ulong multicastMax;
	private ulong multicastMin;
	private ulong multicastPer;
	/// <summary>
	/// The rate fields are doubles. Unlike the flood group, multicast and unicast also carry
	/// RateAvg, RateMax, RateMin, RateSpct, RateThr and RateTr, which gives them fifteen fields
	/// each against flood's nine.
	/// </summary>
	private double multicastRate;
	private double multicastRateAvg;
	private double multicastRateMax;
	private double multicastRateMin;
	private ushort multicastRateSpct;
	private string multicastRateThr;
	private double multicastRateTr;
	private ushort multicastSpct;
	private string multicastThr;
	private long multicastTr;
	/// <summary>
	/// Both interval bounds are stored as raw text and nothing in this class compares them, so a
	/// repIntvEnd earlier than repIntvStart loads without complaint.
	/// </summary>
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// The unicast group mirrors the multicast group field for field, with the same types and the
	/// same parse calls in LoadFromXml.
	/// </summary>
	private ulong unicastAvg;
	private ulong unicastCum;
	private ulong unicastMax;
	private ulong unicastMin;
	private ulong unicastPer;
	private double unicastRate;
	private double unicastRateAvg;
	private double unicastRateMax;
	private double unicastRateMin;
	private ushort unicastRateSpct;
	private string unicastRateThr;
	private double unicastRateTr;
	private ushort unicastSpct;
	private string unicastThr;
	private long unicastTr;
	/// <summary>
	/// Holds the same single privilege string, "admin", as the privileges array passed to Meta
	/// below.
	/// </summary>
	public static string[] AccessPrivilege = {"admin"};

	/// <summary>
	/// Each AciPropertyMeta pairs a Pascal-case property name with its XML attribute name and CLR
	/// type, then a version constant and an access kind. Every entry here is ReadOnly except
	/// IndexMeta, which is Naming, and StatusMeta, which is ReadWrite.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots after the access
	/// kind; every other entry passes null there.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// The pattern allows up to 57 tokens, each followed by a comma, then at most one final token
	/// without a comma. For example, "maxLow,avgMajor" matches as one comma-terminated token plus a
	/// final one, and the empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// The only Naming entry, and index is the only field MakeRn reads.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// The timestamp pattern takes a four-digit year, a month from 01 to 12, a day, a T, hours from
	/// 00 to 23, minutes and seconds. An optional three-digit fraction may follow after a dot, and
	/// an optional offset may follow, written only with a plus sign. ModTsMeta alone also lists
	/// defaultValue and never in the array that the other entries leave empty.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// Same token-list pattern as FloodThrMeta. MulticastThrMeta, UnicastRateThrMeta and
	/// UnicastThrMeta repeat it too, so any change to the token set has to be made in all five
	/// strings.
	/// </summary>
	public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// Uses the ModTsMeta timestamp pattern without the two extra strings. RepIntvStartMeta below
	/// is identical apart from its names.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// Rn is ReadOnly in the metadata, yet LoadFromXml may compute it from dn when the attribute is
	/// empty, and WriteXml does the same when the field is empty.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

	/// <summary>
	/// The one ReadWrite entry. Its pattern allows up to three of created, modified and deleted
	/// separated by commas, for example "created,modified", and it also matches the empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
	/// <summary>
	/// The value 15 is binary 1111, so MarkDirty sets the four low bits of dirtyMask0 in one
	/// assignment.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

	/// <summary>
	/// Leaves every field at its default (0, 0.0 or null) and sets no parent. LoadFromXml is the
	/// only method here that fills the fields afterwards.
	/// </summary>
	public EqptEgrBytesHist15min()
	{
	}

	/// <summary>
	/// Links both directions in order: it sets the parent reference first, then registers this
	/// object in pMo's own collection.
	/// </summary>
	public EqptEgrBytesHist15min(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// The XML name matches the one WriteXml uses by default, and the rn template
	/// "HDeqptEgrBytes15min-{index}" matches what MakeRn builds. The access kind is OutputOnly and
	/// the privilege list holds "admin". The property array follows the same order in which
	/// WriteXml emits attributes, except that WriteXml writes childAction first.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytesHist15min", "eqptEgrBytesHist15min", "HDeqptEgrBytes15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

	/// <summary>
	/// Protected internal, so only this assembly and subclasses can read childAction; it is the one
	/// getter that is not public.
	/// </summary>
	protected internal string ChildAction { get { return this.childAction; } }

	/// <summary>
	/// Each property below is get-only and returns its field directly, so values change only when
	/// LoadFromXml runs again on the same instance.
	/// </summary>
	public ushort Cnt { get { return this.cnt; } }

	public ulong FloodAvg { get { return this.floodAvg; } }

	public ulong FloodCum { get { return this.floodCum; } }

	public ulong FloodMax { get { return this.floodMax; } }

	public ulong FloodMin { get { return this.floodMin; } }

	public ulong FloodPer { get { return this.floodPer; } }

	public double FloodRate { get { return this.floodRate; } }

	public ushort FloodSpct { get { return this.floodSpct; } }

	public string FloodThr { get { return this.floodThr; } }

	public long FloodTr { get { return this.floodTr; } }

	/// <summary>
	/// Returns the value MakeRn formats, so two instances with equal Index produce equal rn
	/// strings.
	/// </summary>
	public ushort Index { get { return this.index; } }

	public uint LastCollOffset { get { return this.lastCollOffset; } }

	public string ModTs { get { return this.modTs; } }

	public ulong MulticastAvg { get { return this.multicastAvg; } }

	public ulong MulticastCum { get { return this.multicastCum; } }

	public ulong MulticastMax { get { return this.multicastMax; } }

	public ulong MulticastMin { get { return this.multicastMin; } }

	public ulong MulticastPer { get { return this.multicastPer; } }

	public double MulticastRate { get { return this.multicastRate; } }

	public double MulticastRateAvg { get { return this.multicastRateAvg; } }

	public double MulticastRateMax { get { return this.multicastRateMax; } }

	public double MulticastRateMin { get { return this.multicastRateMin; } }

	public ushort MulticastRateSpct { get { return this.multicastRateSpct; } }

	public string MulticastRateThr { get { return this.multicastRateThr; } }

	public double MulticastRateTr { get { return this.multicastRateTr; } }

	public ushort MulticastSpct { get { return this.multicastSpct; } }

	public string MulticastThr { get { return this.multicastThr; } }

	public long MulticastTr { get { return this.multicastTr; } }

	public string RepIntvEnd { get { return this.repIntvEnd; } }

	public string RepIntvStart { get { return this.repIntvStart; } }

	public ulong UnicastAvg { get { return this.unicastAvg; } }

	public ulong UnicastCum { get { return this.unicastCum; } }

	public ulong UnicastMax { get { return this.unicastMax; } }

	public ulong UnicastMin { get { return this.unicastMin; } }

	public ulong UnicastPer { get { return this.unicastPer; } }

	public double UnicastRate { get { return this.unicastRate; } }

	public double UnicastRateAvg { get { return this.unicastRateAvg; } }

	public double UnicastRateMax { get { return this.unicastRateMax; } }

	public double UnicastRateMin { get { return this.unicastRateMin; } }

	public ushort UnicastRateSpct { get { return this.unicastRateSpct; } }

	public string UnicastRateThr { get { return this.unicastRateThr; } }

	public double UnicastRateTr { get { return this.unicastRateTr; } }

	public ushort UnicastSpct { get { return this.unicastSpct; } }

	public string UnicastThr { get { return this.unicastThr; } }

	public long UnicastTr { get { return this.unicastTr; } }

	/// <summary>
	/// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing it in, so any higher bits set earlier are
	/// cleared. IsDirty, from the base class, is what WriteXml checks for the Dirty option.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	private static Dictionary<string, int> propertyIndex;

	/// <summary>
	/// Appends to the inherited child list with no duplicate check and without setting mo's parent,
	/// unlike the constructor that takes a parent.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	/// <summary>
	/// Uses eqptEgrBytesHist15min, the same XML name that Meta carries, as the element name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "eqptEgrBytesHist15min", option);
	}
	/// <summary>
	/// Lets a caller write this object under another element name; the option decides how much is
	/// written.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option a clean object writes nothing, not even an empty element; a dirty
		// one goes on to the writes below.
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
		w.WriteStartElement(localName);
		// Every attribute is gated on option == All, so a Dirty write of a dirty object emits only
		// the start tag, the children and the end tag, with no attributes.
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
		// Numbers go through XmlConvert.ToString, which formats independently of the current
		// culture. For example, a double of 1234.5 is written with a dot even where the culture
		// uses a comma.
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
		// String fields are written exactly as stored, and no pattern check is applied before
		// output.
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", this.floodThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(this.multicastRateAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(this.multicastRateMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(this.multicastRateMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(this.multicastRateSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(this.multicastRateTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", this.multicastThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
		// When rn is empty but dn is set, this writes the part of dn after its last slash that
		// lies outside square brackets. The balancing groups push on [ and pop on ], and
		// (?(d)(?!)) rejects a slash while a bracket is still open. For dn
		// "a/b-[x/y]/HDeqptEgrBytes15min-7" the result is "HDeqptEgrBytes15min-7", and a dn with
		// no such slash is written unchanged. The rn field itself is not updated.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(this.unicastRateAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(this.unicastRateMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(this.unicastRateMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(this.unicastRateSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(this.unicastRateTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", this.unicastThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
		// Children come after all attributes because XmlWriter rejects attributes once element
		// content has started. The same option is passed on to childWriteXml.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader to be on this object's start element. The handle is stored before any
	/// attribute is read and is passed unchanged to every child's LoadFromXml, so the whole subtree
	/// shares one handle.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Captured first because MoveToNextAttribute moves the reader onto attribute nodes, where
		// IsEmptyElement reports false. Without this, a self-closing element would send the child
		// loop into the parent's following content.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Visits each attribute once in document order. Fields whose attributes are absent keep
		// whatever value they had, so calling LoadFromXml twice on one instance merges the two
		// attribute sets.
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "floodAvg":
					// ToUInt64 rejects a leading minus sign and values above 18446744073709551615,
					// and both cases end in the catch.
					this.floodAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodCum":
					this.floodCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodMax":
					this.floodMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "floodMin":
					this.floodMin = XmlConvert.ToUInt64(r.Value);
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
					this.floodThr = r.Value;
					break;
				case "floodTr":
					// ToInt64 accepts a sign, so this is where a negative value can enter the
					// flood group.
					this.floodTr = XmlConvert.ToInt64(r.Value);
					break;
				case "index":
					// A value over 65535 fails here and index stays unchanged, which also carries
					// into the rn that MakeRn builds.
					this.index = XmlConvert.ToUInt16(r.Value);
					break;
				case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "multicastAvg":
					this.multicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastCum":
					this.multicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastMax":
					this.multicastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastMin":
					this.multicastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastPer":
					this.multicastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "multicastRate":
					this.multicastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "multicastRateAvg":
					this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
					break;
				case "multicastRateMax":
					this.multicastRateMax = XmlConvert.ToDouble(r.Value);
					break;
				case "multicastRateMin":
					this.multicastRateMin = XmlConvert.ToDouble(r.Value);
					break;
				case "multicastRateSpct":
					this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "multicastRateThr":
					this.multicastRateThr = r.Value;
					break;
				case "multicastRateTr":
					this.multicastRateTr = XmlConvert.ToDouble(r.Value);
					break;
				case "multicastSpct":
					this.multicastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "multicastThr":
					this.multicastThr = r.Value;
					break;
				case "multicastTr":
					this.multicastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// The fallback reads this.dn, so it works only when dn was set earlier, either
					// by a dn attribute before rn in this element or by an earlier load. If rn
					// arrives first while dn is still empty, the empty value is kept. WriteXml
					// applies the same trimming regex.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "unicastAvg":
					this.unicastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastCum":
					this.unicastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMax":
					this.unicastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastMin":
					this.unicastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastPer":
					this.unicastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "unicastRate":
					this.unicastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "unicastRateAvg":
					this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
					break;
				case "unicastRateMax":
					this.unicastRateMax = XmlConvert.ToDouble(r.Value);
					break;
				case "unicastRateMin":
					this.unicastRateMin = XmlConvert.ToDouble(r.Value);
					break;
				case "unicastRateSpct":
					this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "unicastRateThr":
					this.unicastRateThr = r.Value;
					break;
				case "unicastRateTr":
					this.unicastRateTr = XmlConvert.ToDouble(r.Value);
					break;
				case "unicastSpct":
					this.unicastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "unicastThr":
					this.unicastThr = r.Value;
					break;
				case "unicastTr":
					this.unicastTr = XmlConvert.ToInt64(r.Value);
					break;
				default:
					// Attributes this class has no field for are kept under their name with its
					// first letter upper-cased, so a newer controller's extra properties survive a
					// read.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
			        // Any value that fails to convert lands here along with its attribute name,
			        // for example "cnt" with a non-numeric text or "cnt" above 65535 for a ushort.
			        // The typed field keeps its earlier value.
			        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
		}
		// A self-closing element has no children and no end tag, so returning here keeps the loop
		// below from reading into the parent's following content.
		if (empty) return;
		// Each Read advances one node. Each child's recursive call returns with the reader on its
		// own end tag, or inside its self-closing element, so the next Read here moves past it,
		// and the first end tag this loop sees is this element's own.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			// Text, whitespace and comments between children are skipped.
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name selects the object to create. The new object joins child before it
			// loads, so it stays in the list even if its load throws partway through.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Builds the relative name from index alone; for example, index 3 gives
	/// "HDeqptEgrBytes15min-3".
	/// </summary>
	public override string MakeRn() {
		return string.Format("HDeqptEgrBytes15min-{0}"
	, this.index
	);
	}

	/// <summary>
	/// Returns the literal text "None" whatever the values of index, dn or the parent.
	/// </summary>
	public string MakePDn() {
		return string.Format("None"
	);
	}
}
}
