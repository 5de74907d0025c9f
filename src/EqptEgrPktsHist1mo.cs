/*
 * Models one managed object that carries three parallel groups of counters, prefixed flood,
 * multicast and unicast, each with average, cumulative, maximum, minimum, periodic, rate,
 * percentage, threshold and trend values, plus count, index, timestamps and naming fields. The
 * fields are filled only by LoadFromXml, which maps each XML attribute onto a typed field and
 * keeps unknown or unparsable attributes in xtraProperty. LoadFromXml then builds child objects
 * through ClassFactory and loads each one recursively. WriteXml emits the same attribute names in
 * alphabetical order and then hands over to childWriteXml, so a full write produces attributes
 * that LoadFromXml recognizes. The static AciPropertyMeta entries and the AciMoMeta Meta describe
 * each property's type, access and value pattern, and MakeRn builds the relative name from index
 * in the form given by Meta's template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Parent linkage and the child list come from ManagedObject; this class adds the typed fields,
	/// their metadata and the XML mapping. Every public property here is get-only, so within this
	/// class the fields change only through LoadFromXml.
	/// </summary>
	public class EqptEgrPktsHist1mo:ManagedObject
	{
		/// <summary>
		/// Leaves the object detached, with no parent link. Numeric fields start at zero and
		/// strings at null until LoadFromXml runs.
		/// </summary>
		public EqptEgrPktsHist1mo() : base() { }
		/// <summary>
		/// Links both directions: the parent is recorded on this object first, then this object is
		/// registered in the parent's collection. pMo must not be null, since it is dereferenced
		/// for AddManagedObject.
		/// </summary>
		public EqptEgrPktsHist1mo (ManagedObject pMo):base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns FLD_MASK0 (15, the four low bits) to the first dirty mask, replacing rather than
		/// OR-ing any bits already set. WriteXml with WriteXmlOption.Dirty checks IsDirty before
		/// writing anything.
		/// </summary>
		public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0;}
		/// <summary>
		/// Exposed only to derived types and the same assembly. Unlike the other serialized fields
		/// it has no AciPropertyMeta entry in Meta, yet WriteXml and LoadFromXml still handle it as
		/// the childAction attribute.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction;}}
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 or below zero fails to
		/// parse. The raw text then goes to xtraProperty and the previous value stays.
		/// </summary>
		public ushort Cnt { get { return this.cnt;}}
		/// <summary>
		/// In each group, Avg, Cum, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr
		/// is a string and Tr is a signed long. A trend value can therefore be negative while the
		/// counters cannot.
		/// </summary>
		public ulong FloodAvg { get { return this.floodAvg;}}
		public ulong FloodCum { get { return this.floodCum;}}
		public ulong FloodMax { get { return this.floodMax;}}
		public ulong FloodMin { get { return this.floodMin;}}
		public ulong FloodPer { get { return this.floodPer;}}
		public double FloodRate { get { return this.floodRate;}}
		public ushort FloodSpct { get { return this.floodSpct;}}
		/// <summary>
		/// Holds the threshold text exactly as received. LoadFromXml does not check it against
		/// FloodThrMeta's pattern.
		/// </summary>
		public string FloodThr { get { return this.floodThr;}}
		public long FloodTr { get { return this.floodTr;}}
		/// <summary>
		/// Naming property: MakeRn formats this value into the relative name, so two siblings with
		/// the same index produce the same rn.
		/// </summary>
		public ushort Index { get { return this.index;}}
		public uint LastCollOffset { get { return this.lastCollOffset;}}
		/// <summary>
		/// Stored as raw attribute text; ModTsMeta's pattern describes the expected timestamp form,
		/// but nothing is parsed on load.
		/// </summary>
		public string ModTs { get { return this.modTs;}}
		public ulong MulticastAvg { get { return this.multicastAvg;}}
		public ulong MulticastCum { get { return this.multicastCum;}}
		public ulong MulticastMax { get { return this.multicastMax;}}
		public ulong MulticastMin { get { return this.multicastMin;}}
		public ulong MulticastPer { get { return this.multicastPer;}}
		public double MulticastRate { get { return this.multicastRate;}}
		public ushort MulticastSpct { get { return this.multicastSpct;}}
		public string MulticastThr { get { return this.multicastThr;}}
		public long MulticastTr { get { return this.multicastTr;}}
		/// <summary>
		/// RepIntvEnd and RepIntvStart stay raw strings in the same timestamp form as ModTs and are
		/// never converted to DateTime.
		/// </summary>
		public string RepIntvEnd { get { return this.repIntvEnd;}}
		public string RepIntvStart { get { return this.repIntvStart;}}
		public ulong UnicastAvg { get { return this.unicastAvg;}}
		public ulong UnicastCum { get { return this.unicastCum;}}
		public ulong UnicastMax { get { return this.unicastMax;}}
		public ulong UnicastMin { get { return this.unicastMin;}}
		public ulong UnicastPer { get { return this.unicastPer;}}
		public double UnicastRate { get { return this.unicastRate;}}
		public ushort UnicastSpct { get { return this.unicastSpct;}}
		public string UnicastThr { get { return this.unicastThr;}}
		public long UnicastTr { get { return this.unicastTr;}}
		/// <summary>
		/// Privilege names for this class, matching the privilege array passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new[] { "admin"};
		/// <summary>
		/// Arguments run: property name, XML attribute name, CLR type, version, access type, two
		/// optional uint values (null here), a value pattern (null when free-form), a string list
		/// (empty here) and a range list. Every entry in this class carries the same range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two uint positions the others
		/// leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts zero to 57 names from the list, each followed by a comma, then at
		/// most one more name, so up to 58 names in all. For example, 'maxCrit,avgWarn' matches as
		/// one name-plus-comma followed by one final name. Every part is optional, so the pattern
		/// also matches an empty string, and it has no anchors. MulticastThr and UnicastThr repeat
		/// the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only entry with AccessType.Naming; Meta's relative-name template refers to it as
		/// {index}.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern: four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
		/// minutes and seconds 00-59, an optional three-digit fraction and an optional offset
		/// written as '+' then two two-digit parts. ModTs also passes defaultValue and never in the
		/// string list that the other entries leave empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same timestamp pattern as ModTs, but without the two extra words in the string list.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only ReadWrite entry. Its pattern allows up to three of created, modified and
		/// deleted joined by commas, e.g. 'created,modified'.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Arguments: class name, XML element name (the one WriteXml uses by default),
		/// relative-name template, version, OutputOnly access, an empty list, the privilege array
		/// and the property metadata. The metadata is in alphabetical order, the same order in
		/// which WriteXml writes attributes after childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist1mo", "eqptEgrPktsHist1mo", "HDeqptEgrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new [] { "admin"}, new AciPropertyMeta[] {
			CntMeta,
			DnMeta,
			FloodAvgMeta,
			FloodCumMeta,
			FloodMaxMeta,
			FloodMinMeta,
			FloodPerMeta,
			FloodRateMeta,
			FloodSpctMeta,
			FloodThrMeta,
			FloodTrMeta,
			IndexMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			MulticastAvgMeta,
			MulticastCumMeta,
			MulticastMaxMeta,
			MulticastMinMeta,
			MulticastPerMeta,
			MulticastRateMeta,
			MulticastSpctMeta,
			MulticastThrMeta,
			MulticastTrMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta,
			UnicastAvgMeta,
			UnicastCumMeta,
			UnicastMaxMeta,
			UnicastMinMeta,
			UnicastPerMeta,
			UnicastRateMeta,
			UnicastSpctMeta,
			UnicastThrMeta,
			UnicastTrMeta});
		/// <summary>
		/// Backing fields; each is assigned only by LoadFromXml and holds zero or null until its
		/// attribute is read.
		/// </summary>
		private String childAction;
		private ushort cnt;
		private ulong floodAvg;
		private ulong floodCum;
		private ulong floodMax;
		private ulong floodMin;
		private ulong floodPer;
		private double floodRate;
		private ushort floodSpct;
		private string floodThr;
		private long floodTr;
		/// <summary>
		/// Only 0 to 65535 fits. MakeRn and WriteXml both format this value.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private ulong multicastAvg;
		private ulong multicastCum;
		private ulong multicastMax;
		private ulong multicastMin;
		private ulong multicastPer;
		private double multicastRate;
		private ushort multicastSpct;
		private string multicastThr;
		private long multicastTr;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong unicastAvg;
		private ulong unicastCum;
		private ulong unicastMax;
		private ulong unicastMin;
		private ulong unicastPer;
		private double unicastRate;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
		/// <summary>
		/// The value MarkDirty stores in dirtyMask0; 15 sets bits 0 to 3.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;

		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Appends to the same child list that LoadFromXml fills, but does not set the child's
		/// parent as the two-argument constructor does. The explicit cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses eqptEgrPktsHist1mo, the XML name also given in Meta, as the element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "eqptEgrPktsHist1mo", option);
		}
		/// <summary>
		/// With WriteXmlOption.Dirty, a clean object writes nothing at all, not even its children.
		/// A dirty object under Dirty gets an element with no attributes and only its children,
		/// because every attribute below is guarded by option == All. Only All produces attributes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// The start element must come first so that the attribute writes below attach to it.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) 
			{
				// String fields are written as stored. The numeric ones go through XmlConvert, so
				// they use culture-independent text that the XmlConvert To* calls in LoadFromXml
				// read back.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodThr", this.floodThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastThr", this.multicastThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) 
			{
				// When rn is empty but dn is set, the rn is derived by deleting the longest prefix
				// of dn that ends in a slash outside square brackets. The balancing group d counts
				// open brackets, and (?(d)(?!)) rejects a slash while any bracket is still open.
				// Example: for dn 'a/b-[x/y]', the last slash is inside brackets, so the match
				// backs off to the first slash and gives 'b-[x/y]'. If no such slash exists,
				// nothing is replaced and the whole dn is written. The derived text is written but
				// not stored in rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastThr", this.unicastThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
			}
			// Children go inside this element, after its attributes, and receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before the attribute loop, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element. This flag decides whether child
			// nodes follow.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before parsing and passed unchanged to every child built below.
			SetHandle(Acihandle);
			// Attributes arrive in document order, so the rn case below can derive its value from
			// dn only when dn came earlier in the element, which is the order WriteXml uses.
			while (r.MoveToNextAttribute()) 
			{
				try
				{
					// Matching is exact and case-sensitive on the attribute name.
					switch (r.Name) 
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						// Each XmlConvert call throws on text that is malformed or out of range
						// for its type. The catch below then keeps the raw text instead.
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "floodAvg":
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
							this.floodTr = XmlConvert.ToInt64(r.Value);
							break;
						// Example: index='70000' exceeds ushort, so index keeps its previous value
						// and the raw '70000' goes to xtraProperty through the catch.
						case "index":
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
							// Same bracket-aware prefix stripping as in WriteXml. It applies only
							// when the rn attribute is present but empty and dn was already
							// loaded. If rn is absent entirely, this case never runs and rn keeps
							// its prior value.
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
						case "unicastSpct":
							this.unicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastThr":
							this.unicastThr = r.Value;
							break;
						case "unicastTr":
							this.unicastTr = XmlConvert.ToInt64(r.Value);
							break;
						// Unrecognized attributes are kept under a key built by
						// Utils.FirstCharUpper from the attribute name. They survive loading but
						// are not written back, since WriteXml emits only the named attributes.
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any exception from the switch lands here, whether a failed XmlConvert parse
					// or the default branch's Add. The raw value is then stored through the
					// indexer, which assigns rather than adds, and the typed field keeps whatever
					// it held before.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (isEmpty) 
			{
				return;
			}
			// Each child's LoadFromXml consumes that child's own subtree, so the first EndElement
			// seen here belongs to this element and ends the load.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement) 
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				// The element name selects the class to create. The new object joins the child
				// list before its attributes and descendants are loaded, and it shares this
				// object's handle.
				AciBase cObj = Calranex.Aci.ClassFactory.CreateObject(r.Name);
				this.child.Add(cObj);
				cObj.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from index in the form of Meta's template; e.g. index 3 gives
		/// 'HDeqptEgrPkts1mo-3'. It reads only index, not the rn or dn fields.
		/// </summary>
		public override string MakeRn() 
		{
			return string.Format("HDeqptEgrPkts1mo-{0}",this.index.ToString());
		}

		/// <summary>
		/// Returns the literal text None regardless of the object's state, since the format string
		/// has no placeholders.
		/// </summary>
		public string MakePDn()
		{

			return string.Format(@"None");
		}
	}
}
