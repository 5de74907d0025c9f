/*
 * Models one read-only statistics managed object whose drop-packet and excess-packet counters are
 * filled from XML and written back as XML. The counters cover totals, minimum, maximum, average,
 * rate, trend, percentages and threshold lists. LoadFromXml walks the element's attributes and
 * parses each into its typed field with XmlConvert. Unknown or unparseable attributes go into
 * xtraProperty, and any child elements are built through ClassFactory and loaded recursively.
 * WriteXml emits the attributes only when the option is All, then passes the same option to
 * childWriteXml for the children. The static property metas and Meta describe each attribute's
 * type, pattern and access, and Status is the only writable one.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Derives from ManagedObject, which supplies the dn, rn, status, child, xtraProperty and
	/// dirtyMask0 members that this class reads and writes without declaring them.
	/// </summary>
	public class FabricAcDropExcess5min : ManagedObject
	{
		
		/// <summary>
		/// Holds the same single admin entry that Meta receives as its privilege list; as a public
		/// static array, its contents are shared by every instance and any caller can change them.
		/// </summary>
		public static string[] AccessPrivilege = { "admin"};
		#region PropertyMetaCreation
		
		/// <summary>
		/// Each property meta pairs the C# property name with the XML attribute name, the CLR type,
		/// a version entry and an access type. The CLR type matches the XmlConvert call that
		/// LoadFromXml uses for that attribute, so Cnt, declared as ushort, is parsed with ToUInt16
		/// and accepts 0 to 65535.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Dn and Rn are the only metas given 0 and 256 in the two positions where every other meta
		/// passes null; the rest of their arguments follow the same shape as the other metas.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The ulong counters accept 0 to 18446744073709551615 when parsed; negative or decimal
		/// text such as -5 or 1.5 fails ToUInt64 and is kept in xtraProperty instead. Changing a
		/// type here must be mirrored in the matching field, accessor and XmlConvert call.
		/// </summary>
		public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The percentage Avg, Last, Max and Min values are byte, so parsing accepts 0 to 255; a
		/// value such as 300 overflows in XmlConvert.ToByte and ends up in xtraProperty rather than
		/// in the field.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Spct values are ushort like Cnt, while the percentage Ttl is a signed long even though
		/// the neighbouring percentage values are byte.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Threshold metas carry a pattern for a comma-separated list of fixed flag names: up to 57
		/// name-plus-comma repeats followed by at most one name. An empty string, avgMajor, and
		/// avgMajor,maxCrit all fit the pattern, and the same pattern text appears on all four Thr
		/// metas.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
		/// <summary>
		/// The percentage trend is sbyte, the only signed byte type here, accepting -128 to 127,
		/// while its TrBase is an unsigned byte. Likewise the plain DropPktTr below is a signed
		/// long paired with a ulong TrBase.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The ExcessPkt metas repeat the DropPkt suffixes and types one for one, from Avg through
		/// TrBase, and LoadFromXml and WriteXml handle the two families in the same order.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// LastCollOffset is the only uint property and is parsed with ToUInt32, accepting 0 to
		/// 4294967295.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// The timestamp pattern is a four-digit year, month 01-12, day 00-31, hour 00-23, minutes
		/// and seconds, an optional three-digit fraction and an optional offset, in the form
		/// YYYY-MM-DDThh:mm:ss.fff+hh:mm. A minus-sign offset is not part of the pattern. ModTs
		/// alone lists defaultValue and never in the argument that the interval metas leave empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}) ;
		/// <summary>
		/// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but pass an empty list
		/// where ModTs passes its two extra words.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] { }, new string[] { "0-4294967295" }) ;
		/// <summary>
		/// Status is the only ReadWrite meta; its pattern allows up to three of created, modified
		/// and deleted separated by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"}) ;
		#endregion

		#region Ctor
		/// <summary>
		/// Leaves every field at its default, numbers 0 and strings null, until LoadFromXml fills
		/// them.
		/// </summary>
		public FabricAcDropExcess5min()
		{
		}
		
		/// <summary>
		/// Links parent and child both ways; pMo must not be null because its AddManagedObject
		/// method is called directly.
		/// </summary>
		public FabricAcDropExcess5min(ManagedObject pMo) 
		{
			// The parent is set before the registration call, so pMo.AddManagedObject receives an
			// object whose parent is already assigned.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		

		#endregion

		#region Dirty Mask
		/// <summary>
		/// 15u is binary 1111, the low four bits of the first dirty mask word.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Marks the object dirty by overwriting dirtyMask0 with FLD_MASK0 rather than OR-ing into
		/// it, so any bits above the low four that were set in that word are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		#endregion
		
		#region Private Member variables
		/// <summary>
		/// childAction has no property meta and no entry in Meta, yet LoadFromXml reads it and
		/// WriteXml writes it like the other attributes.
		/// </summary>
		private string	 childAction;
		/// <summary>
		/// Every field below starts at its type's default and changes only through LoadFromXml; the
		/// class has no setter or other assignment for them.
		/// </summary>
		private ushort	 cnt;
		private ulong	 dropPktAvg;
		private ulong	 dropPktBase;
		private ulong	 dropPktCum;
		private ulong	 dropPktLast;
		private ulong	 dropPktMax;
		private ulong	 dropPktMin;
		private ulong	 dropPktPer;
		/// <summary>
		/// The percentage fields are byte, which caps parsed values at 255.
		/// </summary>
		private byte	 dropPktPercentageAvg;
		private byte	 dropPktPercentageLast;
		private byte	 dropPktPercentageMax;
		private byte	 dropPktPercentageMin;
		private ushort	 dropPktPercentageSpct;
		/// <summary>
		/// Threshold strings are stored exactly as read; LoadFromXml does not check them against
		/// the meta pattern.
		/// </summary>
		private string	 dropPktPercentageThr;
		/// <summary>
		/// Signed trend value with a range of -128 to 127.
		/// </summary>
		private sbyte	 dropPktPercentageTr;
		private byte	 dropPktPercentageTrBase;
		private long	 dropPktPercentageTtl;
		/// <summary>
		/// Stored as a double and formatted back by XmlConvert without regard to the current
		/// culture.
		/// </summary>
		private double	 dropPktRate;
		private ushort	 dropPktSpct;
		private string	 dropPktThr;
		private long	 dropPktTr;
		private ulong	 dropPktTrBase;
		private ulong	 excessPktAvg;
		private ulong	 excessPktBase;
		private ulong	 excessPktCum;
		private ulong	 excessPktLast;
		private ulong	 excessPktMax;
		private ulong	 excessPktMin;
		private ulong	 excessPktPer;
		private byte	 excessPktPercentageAvg;
		private byte	 excessPktPercentageLast;
		private byte	 excessPktPercentageMax;
		private byte	 excessPktPercentageMin;
		private ushort	 excessPktPercentageSpct;
		private string	 excessPktPercentageThr;
		private sbyte	 excessPktPercentageTr;
		private byte	 excessPktPercentageTrBase;
		private long	 excessPktPercentageTtl;
		private double	 excessPktRate;
		private ushort	 excessPktSpct;
		private string	 excessPktThr;
		private long	 excessPktTr;
		private ulong	 excessPktTrBase;
		private uint	 lastCollOffset;
		/// <summary>
		/// Timestamps are kept as raw strings and never parsed to DateTime, so the text written out
		/// is the text that was read in.
		/// </summary>
		private string	 modTs;
		private string	 repIntvEnd;
		private string	 repIntvStart;
		#endregion

		#region Public Accessors
		/// <summary>
		/// Declared protected internal, unlike the public accessors below, so only derived types
		/// and code in the same assembly can read childAction.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// The accessors are getter-only and return the stored field; reading one before
		/// LoadFromXml gives 0 or null.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public ulong DropPktAvg
		{
			get
			{
				return this.dropPktAvg;
			}
		}

		public ulong DropPktBase
		{
			get
			{
				return this.dropPktBase;
			}
		}

		public ulong DropPktCum
		{
			get
			{
				return this.dropPktCum;
			}
		}

		public ulong DropPktLast
		{
			get
			{
				return this.dropPktLast;
			}
		}

		public ulong DropPktMax
		{
			get
			{
				return this.dropPktMax;
			}
		}

		public ulong DropPktMin
		{
			get
			{
				return this.dropPktMin;
			}
		}

		public ulong DropPktPer
		{
			get
			{
				return this.dropPktPer;
			}
		}

		public byte DropPktPercentageAvg
		{
			get
			{
				return this.dropPktPercentageAvg;
			}
		}

		public byte DropPktPercentageLast
		{
			get
			{
				return this.dropPktPercentageLast;
			}
		}

		public byte DropPktPercentageMax
		{
			get
			{
				return this.dropPktPercentageMax;
			}
		}

		public byte DropPktPercentageMin
		{
			get
			{
				return this.dropPktPercentageMin;
			}
		}

		/// <summary>
		/// Spct is a ushort, 0 to 65535.
		/// </summary>
		public ushort DropPktPercentageSpct
		{
			get
			{
				return this.dropPktPercentageSpct;
			}
		}

		/// <summary>
		/// Null until a dropPktPercentageThr attribute has been loaded.
		/// </summary>
		public string DropPktPercentageThr
		{
			get
			{
				return this.dropPktPercentageThr;
			}
		}

		/// <summary>
		/// Can be negative, unlike the unsigned percentage fields beside it.
		/// </summary>
		public sbyte DropPktPercentageTr
		{
			get
			{
				return this.dropPktPercentageTr;
			}
		}

		public byte DropPktPercentageTrBase
		{
			get
			{
				return this.dropPktPercentageTrBase;
			}
		}

		public long DropPktPercentageTtl
		{
			get
			{
				return this.dropPktPercentageTtl;
			}
		}

		public double DropPktRate
		{
			get
			{
				return this.dropPktRate;
			}
		}

		public ushort DropPktSpct
		{
			get
			{
				return this.dropPktSpct;
			}
		}

		public string DropPktThr
		{
			get
			{
				return this.dropPktThr;
			}
		}

		/// <summary>
		/// A long, so a negative trend parses, while the matching DropPktTrBase is a ulong.
		/// </summary>
		public long DropPktTr
		{
			get
			{
				return this.dropPktTr;
			}
		}

		public ulong DropPktTrBase
		{
			get
			{
				return this.dropPktTrBase;
			}
		}

		public ulong ExcessPktAvg
		{
			get
			{
				return this.excessPktAvg;
			}
		}

		public ulong ExcessPktBase
		{
			get
			{
				return this.excessPktBase;
			}
		}

		public ulong ExcessPktCum
		{
			get
			{
				return this.excessPktCum;
			}
		}

		public ulong ExcessPktLast
		{
			get
			{
				return this.excessPktLast;
			}
		}

		public ulong ExcessPktMax
		{
			get
			{
				return this.excessPktMax;
			}
		}

		public ulong ExcessPktMin
		{
			get
			{
				return this.excessPktMin;
			}
		}

		public ulong ExcessPktPer
		{
			get
			{
				return this.excessPktPer;
			}
		}

		public byte ExcessPktPercentageAvg
		{
			get
			{
				return this.excessPktPercentageAvg;
			}
		}

		public byte ExcessPktPercentageLast
		{
			get
			{
				return this.excessPktPercentageLast;
			}
		}

		public byte ExcessPktPercentageMax
		{
			get
			{
				return this.excessPktPercentageMax;
			}
		}

		public byte ExcessPktPercentageMin
		{
			get
			{
				return this.excessPktPercentageMin;
			}
		}

		public ushort ExcessPktPercentageSpct
		{
			get
			{
				return this.excessPktPercentageSpct;
			}
		}

		public string ExcessPktPercentageThr
		{
			get
			{
				return this.excessPktPercentageThr;
			}
		}

		/// <summary>
		/// Same signed sbyte range as DropPktPercentageTr.
		/// </summary>
		public sbyte ExcessPktPercentageTr
		{
			get
			{
				return this.excessPktPercentageTr;
			}
		}

		public byte ExcessPktPercentageTrBase
		{
			get
			{
				return this.excessPktPercentageTrBase;
			}
		}

		public long ExcessPktPercentageTtl
		{
			get
			{
				return this.excessPktPercentageTtl;
			}
		}

		public double ExcessPktRate
		{
			get
			{
				return this.excessPktRate;
			}
		}

		public ushort ExcessPktSpct
		{
			get
			{
				return this.excessPktSpct;
			}
		}

		public string ExcessPktThr
		{
			get
			{
				return this.excessPktThr;
			}
		}

		public long ExcessPktTr
		{
			get
			{
				return this.excessPktTr;
			}
		}

		public ulong ExcessPktTrBase
		{
			get
			{
				return this.excessPktTrBase;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Returned as text, not as a DateTime.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}


		#endregion

		#region Add Child
		
		/// <summary>
		/// Appends mo to child after a cast to AciBase. It does not call SetParentManagedObject as
		/// the parenting constructor does, so the added object's parent link is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		#endregion


		#region Xml Methods
		
		/// <summary>
		/// Uses fabricAcDropExcess5min as the element name, the same XML name that Meta gives this
		/// class; callers that need another element name use the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricAcDropExcess5min", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, a clean object writes nothing at all: no start tag, no attributes and no
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Each attribute is gated on option == All, so with any other option the element is
			// written with no attributes from this class, followed by its children.
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));	
			}
			if(option == WriteXmlOption.All)
			{
				// dn is the base-class field, not a member declared here.
				w.WriteAttributeString("dn", this.dn);	
			}
			if(option == WriteXmlOption.All)
			{
				// XmlConvert.ToString writes numbers such as a ulong 1234 as plain digits, with no
				// grouping separators and no culture-specific symbols.
				w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(this.dropPktAvg));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktBase", XmlConvert.ToString(this.dropPktBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktCum", XmlConvert.ToString(this.dropPktCum));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktLast", XmlConvert.ToString(this.dropPktLast));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktMax", XmlConvert.ToString(this.dropPktMax));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktMin", XmlConvert.ToString(this.dropPktMin));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPer", XmlConvert.ToString(this.dropPktPer));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(this.dropPktPercentageAvg));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageLast", XmlConvert.ToString(this.dropPktPercentageLast));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(this.dropPktPercentageMax));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(this.dropPktPercentageMin));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(this.dropPktPercentageSpct));	
			}
			if(option == WriteXmlOption.All)
			{
				// String attributes are passed through unchanged, while numeric ones go through
				// XmlConvert.ToString.
				w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(this.dropPktPercentageTr));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageTrBase", XmlConvert.ToString(this.dropPktPercentageTrBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktPercentageTtl", XmlConvert.ToString(this.dropPktPercentageTtl));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktRate", XmlConvert.ToString(this.dropPktRate));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(this.dropPktSpct));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktThr", this.dropPktThr);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktTr", XmlConvert.ToString(this.dropPktTr));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPktTrBase", XmlConvert.ToString(this.dropPktTrBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(this.excessPktAvg));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktBase", XmlConvert.ToString(this.excessPktBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktCum", XmlConvert.ToString(this.excessPktCum));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktLast", XmlConvert.ToString(this.excessPktLast));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktMax", XmlConvert.ToString(this.excessPktMax));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktMin", XmlConvert.ToString(this.excessPktMin));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPer", XmlConvert.ToString(this.excessPktPer));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(this.excessPktPercentageAvg));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageLast", XmlConvert.ToString(this.excessPktPercentageLast));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(this.excessPktPercentageMax));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(this.excessPktPercentageMin));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(this.excessPktPercentageSpct));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(this.excessPktPercentageTr));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageTrBase", XmlConvert.ToString(this.excessPktPercentageTrBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktPercentageTtl", XmlConvert.ToString(this.excessPktPercentageTtl));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktRate", XmlConvert.ToString(this.excessPktRate));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(this.excessPktSpct));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktThr", this.excessPktThr);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktTr", XmlConvert.ToString(this.excessPktTr));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("excessPktTrBase", XmlConvert.ToString(this.excessPktTrBase));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);	
			}
			if(option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is derived from dn without changing the
				// stored rn. The balanced-group pattern matches from the start up to the last
				// slash that lies outside all square brackets, and removes it. For dn a/b/c the
				// result is c; for a/b-[x/y] the slash inside brackets is skipped, giving b-[x/y].
				// If no such slash exists there is no match, and dn is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)&& !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);	
			}
			if(option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);	
			}
			// Children are written inside this element, after all attributes, using the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads this element's attributes, then its child elements. It leaves the reader on this
		/// element's end tag, or, for a self-closing element, on its last attribute.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before moving to the attributes, because once the reader
			// sits on an attribute node it reports false; for a self-closing element this flag is
			// what stops the child loop from reading past it.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any parsing, and the same handle is passed to every child's
			// LoadFromXml.
			SetHandle(Acihandle);

			// Each attribute gets its own try, so one bad value does not stop the remaining
			// attributes from loading.
			while (r.MoveToNextAttribute()) {
				try	{
				// Name matching is exact and case-sensitive; an attribute spelled any other way
				// falls to default.
				switch(r.Name) {
				 case "childAction":
					this.childAction = r.Value;
					break;
				 case "cnt":
					// The numeric cases throw on empty, malformed or out-of-range text. For
					// example, a cnt of 70000 exceeds ushort; the catch then keeps the text in
					// xtraProperty, and the field keeps its earlier value.
					this.cnt = XmlConvert.ToUInt16(r.Value);
				    break;
				 case "dn":
					// dn is assigned here and used later by the rn case, so the rn fallback works
					// only when dn appears earlier among the attributes or was already set before
					// this call.
					this.dn = r.Value;
					break;
				 case "dropPktAvg":
					this.dropPktAvg = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktBase":
					this.dropPktBase = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktCum":
					this.dropPktCum = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktLast":
					this.dropPktLast = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktMax":
					this.dropPktMax = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktMin":
					this.dropPktMin = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktPer":
					this.dropPktPer = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "dropPktPercentageAvg":
					this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
				    break;
				 case "dropPktPercentageLast":
					this.dropPktPercentageLast = XmlConvert.ToByte(r.Value);
				    break;
				 case "dropPktPercentageMax":
					this.dropPktPercentageMax = XmlConvert.ToByte(r.Value);
				    break;
				 case "dropPktPercentageMin":
					this.dropPktPercentageMin = XmlConvert.ToByte(r.Value);
				    break;
				 case "dropPktPercentageSpct":
					this.dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
				    break;
				 case "dropPktPercentageThr":
					this.dropPktPercentageThr = r.Value;
					break;
				 case "dropPktPercentageTr":
					this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
				    break;
				 case "dropPktPercentageTrBase":
					this.dropPktPercentageTrBase = XmlConvert.ToByte(r.Value);
				    break;
				 case "dropPktPercentageTtl":
					this.dropPktPercentageTtl = XmlConvert.ToInt64(r.Value);
				    break;
				 case "dropPktRate":
					this.dropPktRate = XmlConvert.ToDouble(r.Value);
				    break;
				 case "dropPktSpct":
					this.dropPktSpct = XmlConvert.ToUInt16(r.Value);
				    break;
				 case "dropPktThr":
					this.dropPktThr = r.Value;
					break;
				 case "dropPktTr":
					this.dropPktTr = XmlConvert.ToInt64(r.Value);
				    break;
				 case "dropPktTrBase":
					this.dropPktTrBase = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktAvg":
					this.excessPktAvg = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktBase":
					this.excessPktBase = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktCum":
					this.excessPktCum = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktLast":
					this.excessPktLast = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktMax":
					this.excessPktMax = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktMin":
					this.excessPktMin = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktPer":
					this.excessPktPer = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "excessPktPercentageAvg":
					this.excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
				    break;
				 case "excessPktPercentageLast":
					this.excessPktPercentageLast = XmlConvert.ToByte(r.Value);
				    break;
				 case "excessPktPercentageMax":
					this.excessPktPercentageMax = XmlConvert.ToByte(r.Value);
				    break;
				 case "excessPktPercentageMin":
					this.excessPktPercentageMin = XmlConvert.ToByte(r.Value);
				    break;
				 case "excessPktPercentageSpct":
					this.excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
				    break;
				 case "excessPktPercentageThr":
					this.excessPktPercentageThr = r.Value;
					break;
				 case "excessPktPercentageTr":
					this.excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
				    break;
				 case "excessPktPercentageTrBase":
					this.excessPktPercentageTrBase = XmlConvert.ToByte(r.Value);
				    break;
				 case "excessPktPercentageTtl":
					this.excessPktPercentageTtl = XmlConvert.ToInt64(r.Value);
				    break;
				 case "excessPktRate":
					this.excessPktRate = XmlConvert.ToDouble(r.Value);
				    break;
				 case "excessPktSpct":
					this.excessPktSpct = XmlConvert.ToUInt16(r.Value);
				    break;
				 case "excessPktThr":
					this.excessPktThr = r.Value;
					break;
				 case "excessPktTr":
					this.excessPktTr = XmlConvert.ToInt64(r.Value);
				    break;
				 case "excessPktTrBase":
					this.excessPktTrBase = XmlConvert.ToUInt64(r.Value);
				    break;
				 case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
				    break;
				 case "modTs":
					// Timestamp strings are stored without checking them against the meta pattern.
					this.modTs = r.Value;
					break;
				 case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				 case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				 case "rn":
					// An empty rn with a known dn takes the text after the last slash outside
					// brackets, as in WriteXml; a non-empty rn is stored as given.
					this.rn = string.IsNullOrEmpty(r.Value)&& !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
					break;
				 case "status":
					this.status = r.Value;
					break;
					default:
						// Unknown names go into xtraProperty, keyed by Utils.FirstCharUpper of the
						// name; if Add throws, the catch below stores the value through the
						// indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}catch {
				// The bare catch takes any exception from the case bodies or from the default Add,
				// and records the raw text under the same key through the indexer, which replaces
				// any existing entry.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmpty)
				return;

			// Each child's own LoadFromXml consumes up to that child's end tag, so this loop sees
			// only direct children and then this element's end tag.
			while (r.Read()) {
				// Stops on the end tag and leaves the reader there for the caller to continue
				// from.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// Text, whitespace, comments and other non-element nodes are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the child type through ClassFactory.
				AciBase _ChildObj = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so it stays in the list even if its load
				// throws.
				this.child.Add(_ChildObj);
				_ChildObj.LoadFromXml(r, Acihandle);
			}
		}

		#endregion
		#region MO Meta

		/// <summary>
		/// Class-level description: the C# name, the XML element name, a third identifier, the
		/// version entry, OutputOnly access, the admin privilege, and every property meta declared
		/// above in the same order. Adding or changing a property means updating its meta and its
		/// place in this array together.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess5min", "fabricAcDropExcess5min", "CDfabricAcDropExcess5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktBaseMeta, DropPktCumMeta, DropPktLastMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageLastMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktPercentageTrBaseMeta, DropPktPercentageTtlMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, DropPktTrBaseMeta, ExcessPktAvgMeta, ExcessPktBaseMeta, ExcessPktCumMeta, ExcessPktLastMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageLastMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktPercentageTrBaseMeta, ExcessPktPercentageTtlMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, ExcessPktTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }  );

		#endregion

		#region Mo methods

		/// <summary>
		/// Always returns the text None; String.Format with no placeholders returns the format
		/// string unchanged, so dn plays no part in the result.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		#endregion

	}
}
