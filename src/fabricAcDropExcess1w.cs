/*
 * Holds one set of drop and excess packet counters as a read-only object that is filled from XML
 * and written back to XML. LoadFromXml reads the element's attributes, converts each known one
 * into its typed field and stores any unknown or unparsable value in xtraProperty. It then builds
 * a child object for each nested element through ClassFactory. WriteXml writes the same fields
 * back as attributes in a fixed order and then hands the children to childWriteXml. The static
 * AciPropertyMeta entries and the Meta object describe each attribute's name, type and pattern,
 * while MarkDirty and the Dirty write option share the dirtyMask0 field inherited from the base
 * class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using Calranex.Aci;
#pragma warning disable 1591
// </auto-generated>
namespace Calranex.Aci {
	/// <summary>
	/// Every field is private and exposed only through a getter, so LoadFromXml is the only code in
	/// the class that changes them after construction.
	/// </summary>
	public class FabricAcDropExcess1w:ManagedObject {

		/// <summary>
		/// This array is public, static and not readonly, so any caller can replace it or change
		/// its single "admin" entry for all instances. Meta receives its own array literal, so such
		/// a change does not reach Meta.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// Each AciPropertyMeta pairs a C# property name with the XML attribute name that WriteXml
		/// and LoadFromXml use, along with a CLR type and an access type. Renaming an attribute
		/// here without also changing the matching case label in LoadFromXml and the WriteXml call
		/// would leave the metadata out of step with the wire format.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// Dn and Rn are the only entries that carry the values 0 and 256 in the two slots that
		/// every other entry leaves null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The drop group starting here and the excess group at ExcessPktAvgMeta repeat the same
		/// suffixes with the same types: ulong counters, byte percentages, sbyte percentage trends,
		/// long Ttl and Tr, a double rate and a string threshold. A change to one group usually
		/// needs the same change in the other.
		/// </summary>
		public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg","dropPktAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase","dropPktBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum","dropPktCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast","dropPktLast",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax","dropPktMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin","dropPktMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer","dropPktPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The percentage entries are typed as byte, so they hold 0 to 255. On load, a value
		/// outside that range makes XmlConvert.ToByte throw, and the raw text then lands in
		/// xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg","dropPktPercentageAvg",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast","dropPktPercentageLast",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax","dropPktPercentageMax",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin","dropPktPercentageMin",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The Spct entries are ushort (0 to 65535), unlike the byte percentage entries next to
		/// them.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct","dropPktPercentageSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts up to 57 comma-terminated tokens followed by at most one more token,
		/// so a value can hold at most 58 tokens. That equals the 58 alternatives in the list. For
		/// example, "avgMajor,rateHigh" matches with "avgMajor," in the repeated group and
		/// "rateHigh" in the final group. The other three Thr entries use an identical pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr","dropPktPercentageThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The Tr percentage entries are sbyte, the only signed percentage type here, so they range
		/// from -128 to 127.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr","dropPktPercentageTr",typeof(sbyte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase","dropPktPercentageTrBase",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// Ttl is a signed long, whereas the counters it sits beside are ulong.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl","dropPktPercentageTtl",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate","dropPktRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct","dropPktSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr","dropPktThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr","dropPktTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase","dropPktTrBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg","excessPktAvg",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase","excessPktBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum","excessPktCum",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast","excessPktLast",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax","excessPktMax",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin","excessPktMin",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer","excessPktPer",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg","excessPktPercentageAvg",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast","excessPktPercentageLast",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax","excessPktPercentageMax",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin","excessPktPercentageMin",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct","excessPktPercentageSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr","excessPktPercentageThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr","excessPktPercentageTr",typeof(sbyte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase","excessPktPercentageTrBase",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl","excessPktPercentageTtl",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate","excessPktRate",typeof(double),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct","excessPktSpct",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr","excessPktThr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr","excessPktTr",typeof(long),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase","excessPktTrBase",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// LastCollOffset is a uint and is parsed on load with XmlConvert.ToUInt32.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The timestamp pattern expects a four-digit year, a month from 01 to 12, a two-digit day
		/// up to 31, "T", an hour from 00 to 23, minutes and seconds. An optional three-digit
		/// fraction and an optional "+hh:mm" offset may follow. ModTs is the only entry with a
		/// non-empty first string array, holding "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});
		/// <summary>
		/// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but have empty value
		/// arrays.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// On both load and write, Rn can be derived from Dn when it is empty. See the regex in
		/// WriteXml and LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only entry marked ReadWrite. Its pattern allows up to three of created,
		/// modified or deleted, separated by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

		/// <summary>
		/// Meta gathers every property entry in the same alphabetical order that WriteXml emits
		/// attributes. The second argument, "fabricAcDropExcess1w", is the same element name that
		/// the parameterless WriteXml overload writes. A new property needs an entry here, a
		/// getter, a field, a WriteXml line and a LoadFromXml case.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1w","fabricAcDropExcess1w","CDfabricAcDropExcess1w",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"admin"},new AciPropertyMeta[] {CntMeta,DnMeta,DropPktAvgMeta,DropPktBaseMeta,DropPktCumMeta,DropPktLastMeta,DropPktMaxMeta,DropPktMinMeta,DropPktPerMeta,DropPktPercentageAvgMeta,DropPktPercentageLastMeta,DropPktPercentageMaxMeta,DropPktPercentageMinMeta,DropPktPercentageSpctMeta,DropPktPercentageThrMeta,DropPktPercentageTrMeta,DropPktPercentageTrBaseMeta,DropPktPercentageTtlMeta,DropPktRateMeta,DropPktSpctMeta,DropPktThrMeta,DropPktTrMeta,DropPktTrBaseMeta,ExcessPktAvgMeta,ExcessPktBaseMeta,ExcessPktCumMeta,ExcessPktLastMeta,ExcessPktMaxMeta,ExcessPktMinMeta,ExcessPktPerMeta,ExcessPktPercentageAvgMeta,ExcessPktPercentageLastMeta,ExcessPktPercentageMaxMeta,ExcessPktPercentageMinMeta,ExcessPktPercentageSpctMeta,ExcessPktPercentageThrMeta,ExcessPktPercentageTrMeta,ExcessPktPercentageTrBaseMeta,ExcessPktPercentageTtlMeta,ExcessPktRateMeta,ExcessPktSpctMeta,ExcessPktThrMeta,ExcessPktTrMeta,ExcessPktTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

		#region ' Meta '
	  #endregion

		#region ' Inner Classes '
		#endregion

		/// <summary>
		/// Flags the object as changed so that a later WriteXml call with WriteXmlOption.Dirty
		/// passes the IsDirty check instead of returning early.
		/// </summary>
		public override void MarkDirty()
		{
			// The value is assigned, not ORed in, so any earlier bit pattern in dirtyMask0 is
			// replaced by the full mask.
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// This getter is protected internal, unlike the public getters below, so only derived
		/// types and code in the same assembly can read childAction.
		/// </summary>
		protected internal string ChildAction { get { return childAction; }}
		/// <summary>
		/// The getters have no setters. Their values come only from LoadFromXml, and they keep the
		/// type defaults (0 or null) for attributes that never appeared or failed to parse.
		/// </summary>
		public ushort Cnt { get { return cnt; }}
		public ulong DropPktAvg { get { return dropPktAvg; }}
		public ulong DropPktBase { get { return dropPktBase; }}
		public ulong DropPktCum { get { return dropPktCum; }}
		public ulong DropPktLast { get { return dropPktLast; }}
		public ulong DropPktMax { get { return dropPktMax; }}
		public ulong DropPktMin { get { return dropPktMin; }}
		public ulong DropPktPer { get { return dropPktPer; }}
		/// <summary>
		/// A byte getter, so the result is always between 0 and 255 whatever was sent.
		/// </summary>
		public byte DropPktPercentageAvg { get { return dropPktPercentageAvg; }}
		public byte DropPktPercentageLast { get { return dropPktPercentageLast; }}
		public byte DropPktPercentageMax { get { return dropPktPercentageMax; }}
		public byte DropPktPercentageMin { get { return dropPktPercentageMin; }}
		public ushort DropPktPercentageSpct { get { return dropPktPercentageSpct; }}
		public string DropPktPercentageThr { get { return dropPktPercentageThr; }}
		/// <summary>
		/// Trend values can be negative here, unlike the byte percentages above.
		/// </summary>
		public sbyte DropPktPercentageTr { get { return dropPktPercentageTr; }}
		public byte DropPktPercentageTrBase { get { return dropPktPercentageTrBase; }}
		public long DropPktPercentageTtl { get { return dropPktPercentageTtl; }}
		/// <summary>
		/// This value can hold NaN or an infinity if the loaded text was "NaN", "INF" or "-INF".
		/// </summary>
		public double DropPktRate { get { return dropPktRate; }}
		public ushort DropPktSpct { get { return dropPktSpct; }}
		public string DropPktThr { get { return dropPktThr; }}
		public long DropPktTr { get { return dropPktTr; }}
		public ulong DropPktTrBase { get { return dropPktTrBase; }}
		public ulong ExcessPktAvg { get { return excessPktAvg; }}
		public ulong ExcessPktBase { get { return excessPktBase; }}
		public ulong ExcessPktCum { get { return excessPktCum; }}
		public ulong ExcessPktLast { get { return excessPktLast; }}
		public ulong ExcessPktMax { get { return excessPktMax; }}
		public ulong ExcessPktMin { get { return excessPktMin; }}
		public ulong ExcessPktPer { get { return excessPktPer; }}
		public byte ExcessPktPercentageAvg { get { return excessPktPercentageAvg; }}
		public byte ExcessPktPercentageLast { get { return excessPktPercentageLast; }}
		public byte ExcessPktPercentageMax { get { return excessPktPercentageMax; }}
		public byte ExcessPktPercentageMin { get { return excessPktPercentageMin; }}
		public ushort ExcessPktPercentageSpct { get { return excessPktPercentageSpct; }}
		public string ExcessPktPercentageThr { get { return excessPktPercentageThr; }}
		public sbyte ExcessPktPercentageTr { get { return excessPktPercentageTr; }}
		public byte ExcessPktPercentageTrBase { get { return excessPktPercentageTrBase; }}
		public long ExcessPktPercentageTtl { get { return excessPktPercentageTtl; }}
		public double ExcessPktRate { get { return excessPktRate; }}
		public ushort ExcessPktSpct { get { return excessPktSpct; }}
		public string ExcessPktThr { get { return excessPktThr; }}
		public long ExcessPktTr { get { return excessPktTr; }}
		public ulong ExcessPktTrBase { get { return excessPktTrBase; }}
		/// <summary>
		/// An unsigned 32-bit value, read on load with XmlConvert.ToUInt32.
		/// </summary>
		public uint LastCollOffset { get { return lastCollOffset; }}
		/// <summary>
		/// The timestamps are kept as raw strings. Nothing in this class checks them against the
		/// pattern in ModTsMeta or parses them into a date type.
		/// </summary>
		public string ModTs { get { return modTs; }}
		public string RepIntvEnd { get { return repIntvEnd; }}
		public string RepIntvStart { get { return repIntvStart; }}

		/// <summary>
		/// String fields stay null until their attribute is loaded.
		/// </summary>
		private string childAction;
		/// <summary>
		/// On load, a cnt value above 65535 overflows ushort and leaves this field unchanged. For
		/// example, cnt="70000" makes ToUInt16 throw, and the catch then stores "70000" in
		/// xtraProperty.
		/// </summary>
		private ushort cnt;
		private ulong dropPktAvg;
		private ulong dropPktBase;
		private ulong dropPktCum;
		private ulong dropPktLast;
		private ulong dropPktMax;
		private ulong dropPktMin;
		private ulong dropPktPer;
		/// <summary>
		/// The byte fields below accept only 0 to 255 on load. A negative or larger value goes to
		/// xtraProperty instead.
		/// </summary>
		private byte dropPktPercentageAvg;
		private byte dropPktPercentageLast;
		private byte dropPktPercentageMax;
		private byte dropPktPercentageMin;
		private ushort dropPktPercentageSpct;
		/// <summary>
		/// Held verbatim as the comma-separated token list described by DropPktPercentageThrMeta.
		/// </summary>
		private string dropPktPercentageThr;
		/// <summary>
		/// The sbyte field accepts -128 to 127. A value such as "-200" fails to parse and is stored
		/// in xtraProperty instead.
		/// </summary>
		private sbyte dropPktPercentageTr;
		private byte dropPktPercentageTrBase;
		private long dropPktPercentageTtl;
		private double dropPktRate;
		private ushort dropPktSpct;
		private string dropPktThr;
		private long dropPktTr;
		private ulong dropPktTrBase;
		private ulong excessPktAvg;
		private ulong excessPktBase;
		private ulong excessPktCum;
		private ulong excessPktLast;
		private ulong excessPktMax;
		private ulong excessPktMin;
		private ulong excessPktPer;
		private byte excessPktPercentageAvg;
		private byte excessPktPercentageLast;
		private byte excessPktPercentageMax;
		private byte excessPktPercentageMin;
		private ushort excessPktPercentageSpct;
		private string excessPktPercentageThr;
		private sbyte excessPktPercentageTr;
		private byte excessPktPercentageTrBase;
		private long excessPktPercentageTtl;
		private double excessPktRate;
		private ushort excessPktSpct;
		private string excessPktThr;
		private long excessPktTr;
		private ulong excessPktTrBase;
		/// <summary>
		/// Assigned from ToUInt32, so negative text fails and is redirected to xtraProperty.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// These three timestamps are written back exactly as they were read, with no reformatting.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		#region ' Meta '
		#endregion

		#region 'Constructors'

		/// <summary>
		/// Creates a detached object with every field at its type default. It is typically filled
		/// afterwards through LoadFromXml.
		/// </summary>
		public FabricAcDropExcess1w() {
		}

		/// <summary>
		/// Attaches the new object to pMo in both directions: first it records pMo as its parent,
		/// then it registers itself in pMo's collection.
		/// </summary>
		public FabricAcDropExcess1w(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			// Because this call is made on pMo itself, a null pMo cannot get past this line
			// without an exception.
			pMo.AddManagedObject(this);
		}
		#endregion

		#region ' Modified Properties '
		/// <summary>
		/// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		#endregion

		#region ' Custom Methods '
		/// <summary>
		/// Appends without any duplicate check, so adding the same object twice lists it twice.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The explicit cast throws InvalidCastException if mo is not an AciBase.
			child.Add((AciBase) mo);
		}
		#endregion

		#region ' WriteXml '
        /// <summary>
        /// Uses "fabricAcDropExcess1w" as the element name, the same tag that Meta names.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcDropExcess1w", option);
        }
        /// <summary>
        /// The Dirty option skips clean objects entirely. All writes every attribute plus the
        /// children. Any other option writes the element without attributes and still passes the
        /// option on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Only the Dirty option consults IsDirty. With All, even an unchanged object is
			// written in full.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// From here on, the start element is always written, so each call that gets past the
			// dirty check produces exactly one element.
			w.WriteStartElement(localName);
			// Attributes are written only when option is All. For any other option that reaches this
			// point, the element is written bare apart from its children. The order below is the
			// order attributes appear in the output, and dn must stay ahead of rn for the rn
			// fallback on load.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert.ToString produces culture-invariant text that the matching
			// XmlConvert.ToUInt16 call in LoadFromXml can read back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			// dn is inherited rather than declared in this class. It is written as a plain string,
			// like the other string fields.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktAvg", System.Xml.XmlConvert.ToString(dropPktAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktBase", System.Xml.XmlConvert.ToString(dropPktBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktCum", System.Xml.XmlConvert.ToString(dropPktCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktLast", System.Xml.XmlConvert.ToString(dropPktLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktMax", System.Xml.XmlConvert.ToString(dropPktMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktMin", System.Xml.XmlConvert.ToString(dropPktMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPer", System.Xml.XmlConvert.ToString(dropPktPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageAvg", System.Xml.XmlConvert.ToString(dropPktPercentageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageLast", System.Xml.XmlConvert.ToString(dropPktPercentageLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageMax", System.Xml.XmlConvert.ToString(dropPktPercentageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageMin", System.Xml.XmlConvert.ToString(dropPktPercentageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageSpct", System.Xml.XmlConvert.ToString(dropPktPercentageSpct));
			// String fields are passed through unchanged, so a Thr value is written exactly as it
			// was loaded, with no check against its pattern.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageTr", System.Xml.XmlConvert.ToString(dropPktPercentageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageTrBase", System.Xml.XmlConvert.ToString(dropPktPercentageTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktPercentageTtl", System.Xml.XmlConvert.ToString(dropPktPercentageTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktRate", System.Xml.XmlConvert.ToString(dropPktRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktSpct", System.Xml.XmlConvert.ToString(dropPktSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktThr", dropPktThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktTr", System.Xml.XmlConvert.ToString(dropPktTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dropPktTrBase", System.Xml.XmlConvert.ToString(dropPktTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktAvg", System.Xml.XmlConvert.ToString(excessPktAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktBase", System.Xml.XmlConvert.ToString(excessPktBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktCum", System.Xml.XmlConvert.ToString(excessPktCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktLast", System.Xml.XmlConvert.ToString(excessPktLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktMax", System.Xml.XmlConvert.ToString(excessPktMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktMin", System.Xml.XmlConvert.ToString(excessPktMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPer", System.Xml.XmlConvert.ToString(excessPktPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageAvg", System.Xml.XmlConvert.ToString(excessPktPercentageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageLast", System.Xml.XmlConvert.ToString(excessPktPercentageLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageMax", System.Xml.XmlConvert.ToString(excessPktPercentageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageMin", System.Xml.XmlConvert.ToString(excessPktPercentageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageSpct", System.Xml.XmlConvert.ToString(excessPktPercentageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageTr", System.Xml.XmlConvert.ToString(excessPktPercentageTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageTrBase", System.Xml.XmlConvert.ToString(excessPktPercentageTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktPercentageTtl", System.Xml.XmlConvert.ToString(excessPktPercentageTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktRate", System.Xml.XmlConvert.ToString(excessPktRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktSpct", System.Xml.XmlConvert.ToString(excessPktSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktThr", excessPktThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktTr", System.Xml.XmlConvert.ToString(excessPktTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("excessPktTrBase", System.Xml.XmlConvert.ToString(excessPktTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is not, rn is derived from dn. The greedy match, tracked
			// with a balancing group d that counts open square brackets, strips everything up to
			// the last "/" found outside brackets. For "a/b[c/d]", the slash inside the brackets
			// is skipped because d is still open, and the result is "b[c/d]". For "a/b/c" the
			// result is "c". A dn with no such slash matches nothing and is returned whole.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status is the only attribute whose metadata is ReadWrite. It is still written only
			// under All, like the rest.
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children are written after every attribute, because XmlWriter cannot add attributes
			// once element content has started.
			childWriteXml(w, option);
			// Closes the element opened above, so a call always produces one balanced element no
			// matter how many children it has.
			w.WriteEndElement();
		}
		#endregion

		#region ' LoadFromXml '

		/// <summary>
		/// Reads the reader's current element into this object. First it processes the attributes,
		/// then it processes nested elements until the matching end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before moving to the attributes, because IsEmptyElement returns
			// false once the reader is positioned on an attribute node.
			Boolean empty = r.IsEmptyElement;
			// The handle is stored before any parsing and is passed unchanged to every child's
			// LoadFromXml below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, so dn is set before rn is parsed only if
			// the dn attribute comes first.
			while (r.MoveToNextAttribute())
			{
				// A failed conversion leaves the target field at its previous value. The catch
				// below then records the raw text instead.
				try {
				switch (r.Name)
				{
					case "childAction":
						childAction = (r.Value);
						break;
					case "cnt":
						// XmlConvert.ToUInt16 throws for text that is not a whole number between 0
						// and 65535.
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					// No pattern or length check is applied to dn here.
					case "dn":
						dn = r.Value;
						break;
					case "dropPktAvg":
						dropPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktBase":
						dropPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktCum":
						dropPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktLast":
						dropPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktMax":
						dropPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktMin":
						dropPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktPer":
						dropPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPktPercentageAvg":
						// ToByte rejects anything outside 0 to 255.
						dropPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "dropPktPercentageLast":
						dropPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "dropPktPercentageMax":
						dropPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "dropPktPercentageMin":
						dropPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "dropPktPercentageSpct":
						dropPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dropPktPercentageThr":
						dropPktPercentageThr = r.Value;
						break;
					case "dropPktPercentageTr":
						// ToSByte rejects anything outside -128 to 127, for example "128".
						dropPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
					case "dropPktPercentageTrBase":
						dropPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "dropPktPercentageTtl":
						dropPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "dropPktRate":
						dropPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "dropPktSpct":
						dropPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dropPktThr":
						dropPktThr = r.Value;
						break;
					case "dropPktTr":
						dropPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "dropPktTrBase":
						dropPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktAvg":
						excessPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktBase":
						excessPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktCum":
						excessPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktLast":
						excessPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktMax":
						excessPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktMin":
						excessPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktPer":
						excessPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "excessPktPercentageAvg":
						excessPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "excessPktPercentageLast":
						excessPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "excessPktPercentageMax":
						excessPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "excessPktPercentageMin":
						excessPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "excessPktPercentageSpct":
						excessPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "excessPktPercentageThr":
						excessPktPercentageThr = r.Value;
						break;
					case "excessPktPercentageTr":
						excessPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
					case "excessPktPercentageTrBase":
						excessPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					case "excessPktPercentageTtl":
						excessPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "excessPktRate":
						excessPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "excessPktSpct":
						excessPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "excessPktThr":
						excessPktThr = r.Value;
						break;
					case "excessPktTr":
						excessPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "excessPktTrBase":
						excessPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// An empty rn attribute is replaced by the tail of dn, using the same
						// regex as WriteXml. This takes effect only if dn was already read. A
						// non-empty rn is stored as is, even if it disagrees with dn.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept rather than dropped, under their name as
						// passed through Utils.FirstCharUpper. If Add throws, for example on a
						// repeated key, the catch stores the value through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					// This bare catch handles every exception from the switch. It stores the raw
					// text under the transformed name with the indexer, overwriting any earlier
					// entry, so the loop keeps going and the rest of the attributes are still
					// read.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag. Reading further would consume the
			// parent's nodes, so the method stops here.
			if (empty) {
				return;
			}
			// Each Read moves past the previous node. If the input ends before an end tag, the
			// loop simply stops.
			while (r.Read())
			{
				// The first end tag reached at this level is this element's own, because each
				// child's LoadFromXml consumes its subtree up to its end tag.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes are skipped without being
				// stored.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen by ClassFactory from the element's tag name alone.
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it is loaded, so it stays in the list even
				// if its own loading throws partway.
				this.child.Add(child);
				// Recursion passes the same reader and handle, so the child consumes its own
				// attributes and nested elements before control returns to this loop.
				child.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region ' GetDn '
		public string MakePDn() {
			// The format string contains no placeholders, so string.Format returns the literal
			// "None" unchanged whatever this object's fields hold.
			return string.Format("None");
		}
		#endregion

	}
}
#pragma warning restore 1591
