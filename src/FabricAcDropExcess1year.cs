/*
 * Holds one flat record of drop and excess packet counters, percentages, rates, thresholds and
 * report-interval timestamps. Static metadata describes each attribute's XML name, CLR type,
 * access and allowed pattern. LoadFromXml fills the private fields from an element's attributes,
 * parsing numbers with XmlConvert and diverting unknown or unparsable attributes into
 * xtraProperty. It then creates each child element through ClassFactory and loads it recursively.
 * WriteXml emits the fields back as attributes under fabricAcDropExcess1year, then the children.
 * In both directions an empty rn is filled from the last path segment of dn.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
	///<summary>
    /// Represents One Year Monitor Excess Drops Data for Ingress Packets in an Access Fabric
    ///</summary>
	public class FabricAcDropExcess1year : ManagedObject
	{
		/// <summary>
		/// Privilege list for this class. Meta passes its own literal {"admin"} array rather than
		/// reading this field, so editing this array does not change what Meta reports.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin",
		};
		/// <summary>
		/// Each meta pairs the property name with its XML attribute name and a CLR type. That type
		/// matches the backing field and the XmlConvert parser in LoadFromXml: here UInt16 means
		/// cnt is parsed by ToUInt16 and held as ushort, so "70000" overflows. Every meta in this
		/// class passes the same version constant and the same range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only metas passing 0 and 256 where the others pass two nulls. dn and
		/// rn are not declared in this class but are read and written by its XML methods.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The drop counters are UInt64 and parsed with ToUInt64. Text such as "-1" or "1.5"
		/// therefore throws, and the raw text lands in xtraProperty while the field keeps its
		/// earlier value.
		/// </summary>
		public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Percentage metas are Byte, so only 0 to 255 parse. For example, "256" overflows in
		/// ToByte and is kept in xtraProperty under the key made from "dropPktPercentageAvg".
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// UInt16, like the other Spct metas and Cnt, so accepted text runs from 0 to 65535.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The pattern accepts a comma-separated list of names from the alternation: up to 57 names
		/// each followed by a comma, then at most one final name, as in "maxCrit,avgWarn". Its last
		/// part is optional, so an empty string also matches. LoadFromXml copies the attribute text
		/// without checking it against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// SByte is the only signed percentage type, holding -128 to 127, so a negative percentage
		/// trend such as "-5" parses where the Byte metas would reject it.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Byte, like the other percentage values, even though the matching Tr meta is signed.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Int64, a signed total, unlike the unsigned UInt64 counters around it.
		/// </summary>
		public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Same threshold pattern as DropPktPercentageThrMeta, applied to the drop count threshold
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Int64 and signed, so a falling trend can be negative, while DropPktTrBase on the next
		/// meta stays UInt64.
		/// </summary>
		public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The excess metas mirror the drop metas one for one, with the same type at each position.
		/// A type change on one side should be checked against its counterpart and against the
		/// parser in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Byte again, so excess percentages outside 0 to 255 end up in xtraProperty rather than
		/// the field.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Same comma-separated threshold pattern as the drop thresholds.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// SByte, signed like DropPktPercentageTr.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Double rate, parsed and written with XmlConvert so special values keep their XML
		/// spellings.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Int64 and signed, like DropPktTr.
		/// </summary>
		public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// UInt32, parsed with ToUInt32, so values from 0 to 4294967295 fit and anything larger
		/// overflows into xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31 as the alternation
		/// allows, hour 00 to 23, minutes and seconds, an optional three-digit fraction and an
		/// optional offset written only with '+'. This is the only meta passing the named values
		/// "defaultValue" and "never". The field stays a plain string.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Same timestamp pattern as ModTs but with no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Rn's pattern slot is null; WriteXml and LoadFromXml derive it from dn with a
		/// bracket-aware regex when it is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The only ReadWrite meta here. Its pattern allows up to three of created, modified and
		/// deleted joined by commas, such as "created,modified", or nothing.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// This object contains the set of properties, including meta data, for ManagedObject FabricAcDropExcess1year.
		/// </summary>
		///<Remarks>Monitor Access Dropped and Excessive Ingress Packets Data for One Year</Remarks>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1year", "fabricAcDropExcess1year", "CDfabricAcDropExcess1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropPktAvgMeta, DropPktBaseMeta, DropPktCumMeta, DropPktLastMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageLastMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktPercentageTrBaseMeta, DropPktPercentageTtlMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, DropPktTrBaseMeta, ExcessPktAvgMeta, ExcessPktBaseMeta, ExcessPktCumMeta, ExcessPktLastMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageLastMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktPercentageTrBaseMeta, ExcessPktPercentageTtlMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, ExcessPktTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});


		/// <summary>
		/// Visible only inside the assembly and to subclasses; holds the childAction attribute text
		/// exactly as read and written.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Like every getter below, this returns the value last parsed by LoadFromXml, or the
		/// type's default (0 or null) if the attribute was absent or failed to parse. There are no
		/// setters, so only loading changes these values.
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
		/// <summary>
		/// A byte, so the percentage cannot exceed 255 once stored.
		/// </summary>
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
		public ushort DropPktPercentageSpct
		{
			get
			{
				return this.dropPktPercentageSpct;
			}
		}
		/// <summary>
		/// Raw threshold text, null until a dropPktPercentageThr attribute is read.
		/// </summary>
		public string DropPktPercentageThr
		{
			get
			{
				return this.dropPktPercentageThr;
			}
		}
		/// <summary>
		/// Signed, the only percentage getter that can return a negative number.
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
		/// <summary>
		/// May hold infinity or NaN if the source attribute was "INF" or "NaN".
		/// </summary>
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
		/// <summary>
		/// Raw comma-separated threshold names, not split or validated.
		/// </summary>
		public string DropPktThr
		{
			get
			{
				return this.dropPktThr;
			}
		}
		/// <summary>
		/// Signed long, unlike the unsigned DropPktTrBase beside it.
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
		/// <summary>
		/// Raw text, null until loaded, like the other threshold strings.
		/// </summary>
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
		/// Returned as the unparsed text from the modTs attribute; the ModTsMeta pattern is not
		/// applied here.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		/// <summary>
		/// Unparsed interval end text; ordering against RepIntvStart is not checked in this class.
		/// </summary>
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

		/// <summary>
		/// Backing fields for the getters. dn, rn and status, used by both XML methods, are not
		/// declared in this class, so they come from a base class.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// Unsigned 64-bit counters, filled by ToUInt64 and written by XmlConvert.ToString.
		/// </summary>
		private ulong dropPktAvg;
		private ulong dropPktBase;
		private ulong dropPktCum;
		private ulong dropPktLast;
		private ulong dropPktMax;
		private ulong dropPktMin;
		private ulong dropPktPer;
		/// <summary>
		/// Byte percentages: 0 to 255 after a successful parse, 0 if never loaded.
		/// </summary>
		private byte dropPktPercentageAvg;
		private byte dropPktPercentageLast;
		private byte dropPktPercentageMax;
		private byte dropPktPercentageMin;
		private ushort dropPktPercentageSpct;
		/// <summary>
		/// Null until loaded; WriteXml passes it straight to WriteAttributeString.
		/// </summary>
		private string dropPktPercentageThr;
		/// <summary>
		/// sbyte trend: -128 to 127.
		/// </summary>
		private sbyte dropPktPercentageTr;
		private byte dropPktPercentageTrBase;
		private long dropPktPercentageTtl;
		/// <summary>
		/// Can hold NaN or infinity when the attribute text says so.
		/// </summary>
		private double dropPktRate;
		private ushort dropPktSpct;
		private string dropPktThr;
		private long dropPktTr;
		private ulong dropPktTrBase;
		/// <summary>
		/// Excess counters mirror the drop counters field for field.
		/// </summary>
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
		/// uint offset, 0 when absent.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Timestamps kept as strings, never converted to DateTime, so any text the reader supplies
		/// is kept.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// Leaves every field at its default. The object has no parent, handle or attribute values
		/// until LoadFromXml or other code sets them.
		/// </summary>
		public FabricAcDropExcess1year() : base() {}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, then pMo registers the new
		/// object. pMo must be non-null, because AddManagedObject is called on it.
		/// </summary>
		public FabricAcDropExcess1year(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// 15 is binary 1111, the four low bits set; MarkDirty writes it into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;

		/// <summary>
		/// Maps property names to small integers: 1 for most, 2 for Status and 26 for the Dn and Rn
		/// entries. Those two are keyed "DnMeta" and "RnMeta", so a lookup by the plain names "Dn"
		/// or "Rn" finds nothing.
		/// </summary>
		private static Dictionary<string, int> propertyMaskIndex = new Dictionary<string, int>()
		{
			{ "Cnt", 1 },
			{ "DnMeta", 26 },
			{ "DropPktAvg", 1 },
			{ "DropPktBase", 1 },
			{ "DropPktCum", 1 },
			{ "DropPktLast", 1 },
			{ "DropPktMax", 1 },
			{ "DropPktMin", 1 },
			{ "DropPktPer", 1 },
			{ "DropPktPercentageAvg", 1 },
			{ "DropPktPercentageLast", 1 },
			{ "DropPktPercentageMax", 1 },
			{ "DropPktPercentageMin", 1 },
			{ "DropPktPercentageSpct", 1 },
			{ "DropPktPercentageThr", 1 },
			{ "DropPktPercentageTr", 1 },
			{ "DropPktPercentageTrBase", 1 },
			{ "DropPktPercentageTtl", 1 },
			{ "DropPktRate", 1 },
			{ "DropPktSpct", 1 },
			{ "DropPktThr", 1 },
			{ "DropPktTr", 1 },
			{ "DropPktTrBase", 1 },
			{ "ExcessPktAvg", 1 },
			{ "ExcessPktBase", 1 },
			{ "ExcessPktCum", 1 },
			{ "ExcessPktLast", 1 },
			{ "ExcessPktMax", 1 },
			{ "ExcessPktMin", 1 },
			{ "ExcessPktPer", 1 },
			{ "ExcessPktPercentageAvg", 1 },
			{ "ExcessPktPercentageLast", 1 },
			{ "ExcessPktPercentageMax", 1 },
			{ "ExcessPktPercentageMin", 1 },
			{ "ExcessPktPercentageSpct", 1 },
			{ "ExcessPktPercentageThr", 1 },
			{ "ExcessPktPercentageTr", 1 },
			{ "ExcessPktPercentageTrBase", 1 },
			{ "ExcessPktPercentageTtl", 1 },
			{ "ExcessPktRate", 1 },
			{ "ExcessPktSpct", 1 },
			{ "ExcessPktThr", 1 },
			{ "ExcessPktTr", 1 },
			{ "ExcessPktTrBase", 1 },
			{ "LastCollOffset", 1 },
			{ "ModTs", 1 },
			{ "RepIntvEnd", 1 },
			{ "RepIntvStart", 1 },
			{ "RnMeta", 26 },
			{ "Status", 2 },
		};

		/// <summary>
		/// Overwrites dirtyMask0 rather than OR-ing into it, so after the call the mask is exactly
		/// 15 whatever it held before.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		/// <summary>
		/// Appends mo to child as is. Unlike the pMo constructor, this does not make this object
		/// mo's parent, and adding the same object twice adds it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		/// <summary>
		/// Convenience overload that fixes the element name; it writes exactly what the named
		/// overload writes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricAcDropExcess1year", option);
		}

		/// <summary>
		/// Writes one element: the attributes in a fixed order, then childWriteXml, then the end
		/// tag. A caller may pass another localName, but LoadFromXml itself never checks the
		/// element name.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string  localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, nothing at all is written for an object whose IsDirty returns
			// false, not even an empty element. Its children are skipped with it.
			if (option == WriteXmlOption.Dirty) { if (!this.IsDirty()) return; }
			// Opened here and closed by WriteEndElement at the end, so every path past the dirty
			// check produces a balanced element.
			w.WriteStartElement(localName);
			// Every attribute below is guarded by option == All. For any other option, including
			// Dirty on a dirty object, the element carries no attributes and holds only what
			// childWriteXml writes.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				// XmlConvert.ToString uses invariant culture formats that XmlConvert.ToUInt16 and
				// its siblings parse back. For example, cnt 65535 is written as "65535" and
				// reloads unchanged.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			if ((option == WriteXmlOption.All))
			{
				// dn comes from the base class; rn below is derived from it when rn is empty.
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktAvg", System.Xml.XmlConvert.ToString(this.dropPktAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktBase", System.Xml.XmlConvert.ToString(this.dropPktBase));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktCum", System.Xml.XmlConvert.ToString(this.dropPktCum));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktLast", System.Xml.XmlConvert.ToString(this.dropPktLast));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktMax", System.Xml.XmlConvert.ToString(this.dropPktMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktMin", System.Xml.XmlConvert.ToString(this.dropPktMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPer", System.Xml.XmlConvert.ToString(this.dropPktPer));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageAvg", System.Xml.XmlConvert.ToString(this.dropPktPercentageAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageLast", System.Xml.XmlConvert.ToString(this.dropPktPercentageLast));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageMax", System.Xml.XmlConvert.ToString(this.dropPktPercentageMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageMin", System.Xml.XmlConvert.ToString(this.dropPktPercentageMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageSpct", System.Xml.XmlConvert.ToString(this.dropPktPercentageSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				// Threshold text is written raw; XmlWriter escapes characters such as '&' and '<'
				// in attribute values.
				w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
			}
			if ((option == WriteXmlOption.All))
			{
				// sbyte values are written with a sign when negative, e.g. -5 as "-5", which
				// ToSByte accepts on reload.
				w.WriteAttributeString("dropPktPercentageTr", System.Xml.XmlConvert.ToString(this.dropPktPercentageTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageTrBase", System.Xml.XmlConvert.ToString(this.dropPktPercentageTrBase));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktPercentageTtl", System.Xml.XmlConvert.ToString(this.dropPktPercentageTtl));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktRate", System.Xml.XmlConvert.ToString(this.dropPktRate));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktSpct", System.Xml.XmlConvert.ToString(this.dropPktSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktThr", this.dropPktThr);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktTr", System.Xml.XmlConvert.ToString(this.dropPktTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dropPktTrBase", System.Xml.XmlConvert.ToString(this.dropPktTrBase));
			}
			if ((option == WriteXmlOption.All))
			{
				// The excess attributes follow in the same order and with the same conversions as
				// the drop attributes above.
				w.WriteAttributeString("excessPktAvg", System.Xml.XmlConvert.ToString(this.excessPktAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktBase", System.Xml.XmlConvert.ToString(this.excessPktBase));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktCum", System.Xml.XmlConvert.ToString(this.excessPktCum));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktLast", System.Xml.XmlConvert.ToString(this.excessPktLast));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktMax", System.Xml.XmlConvert.ToString(this.excessPktMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktMin", System.Xml.XmlConvert.ToString(this.excessPktMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPer", System.Xml.XmlConvert.ToString(this.excessPktPer));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageAvg", System.Xml.XmlConvert.ToString(this.excessPktPercentageAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageLast", System.Xml.XmlConvert.ToString(this.excessPktPercentageLast));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageMax", System.Xml.XmlConvert.ToString(this.excessPktPercentageMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageMin", System.Xml.XmlConvert.ToString(this.excessPktPercentageMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageSpct", System.Xml.XmlConvert.ToString(this.excessPktPercentageSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageTr", System.Xml.XmlConvert.ToString(this.excessPktPercentageTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageTrBase", System.Xml.XmlConvert.ToString(this.excessPktPercentageTrBase));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktPercentageTtl", System.Xml.XmlConvert.ToString(this.excessPktPercentageTtl));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktRate", System.Xml.XmlConvert.ToString(this.excessPktRate));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktSpct", System.Xml.XmlConvert.ToString(this.excessPktSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktThr", this.excessPktThr);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktTr", System.Xml.XmlConvert.ToString(this.excessPktTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("excessPktTrBase", System.Xml.XmlConvert.ToString(this.excessPktTrBase));
			}
			if ((option == WriteXmlOption.All))
			{
				// uint written as plain decimal text.
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			if ((option == WriteXmlOption.All))
			{
				// Timestamps are written back exactly as loaded, not reformatted.
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is null or empty and dn is not, rn is derived from dn. The regex walks
				// dn and counts brackets with a balancing group: '[' pushes, ']' pops. The
				// conditional rejects any '/' while a bracket is still open, and greedy matching
				// backs off to the last '/' at depth zero. Everything up to and including that
				// slash is removed. For example, "uni/tn-a/ap-[x/y]" yields "ap-[x/y]". If dn has
				// no '/' at depth zero, the pattern does not match and rn is the whole dn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
			}
			if ((option == WriteXmlOption.All))
			{
				// status comes from the base class, written as stored.
				w.WriteAttributeString("status", this.status);
			}
			// Children must come after every attribute, because XmlWriter accepts attributes only
			// before any content of the element.
			this.childWriteXml(w, option);
			// Closes the element from WriteStartElement, even when no attributes or children were
			// written.
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader positioned on this object's start element. Attributes are read first,
		/// then, unless the element is empty, each child element up to the matching end tag.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because XmlReader.IsEmptyElement reports
			// false once the reader sits on an attribute. Without this, a self-closing element
			// would be read past its end.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed to every child's LoadFromXml below, so the whole subtree
			// shares it.
			this.SetHandle(Acihandle);
			// Attributes are visited in document order, which matters for rn: it can only use dn
			// if the dn attribute came earlier.
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed on its own. If a conversion throws, for example on
				// "abc" for a number, the catch stores the raw text under the key made from the
				// attribute name and the remaining attributes are still read. The field keeps its
				// earlier value.
				try
				{
				// Matching is case-sensitive on the exact XML attribute names that WriteXml
				// produces.
				switch (r.Name)
				{
					// Stored as raw text with no conversion.
					case "childAction":
					{
						this.childAction = r.Value;
						break;
					}
					// ToUInt16 throws on values above 65535 or below 0, sending the text to
					// xtraProperty.
					case "cnt":
					{
						this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					}
					// Must appear before rn in the attribute list for rn's fallback to see it.
					case "dn":
					{
						this.dn = r.Value;
						break;
					}
					case "dropPktAvg":
					{
						this.dropPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktBase":
					{
						this.dropPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktCum":
					{
						this.dropPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktLast":
					{
						this.dropPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktMax":
					{
						this.dropPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktMin":
					{
						this.dropPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "dropPktPer":
					{
						this.dropPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					// ToByte: "0" to "255" succeed, anything else is caught.
					case "dropPktPercentageAvg":
					{
						this.dropPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "dropPktPercentageLast":
					{
						this.dropPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "dropPktPercentageMax":
					{
						this.dropPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "dropPktPercentageMin":
					{
						this.dropPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "dropPktPercentageSpct":
					{
						this.dropPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					}
					// Raw threshold text; the meta pattern is not checked here.
					case "dropPktPercentageThr":
					{
						this.dropPktPercentageThr = r.Value;
						break;
					}
					// ToSByte accepts "-128" to "127".
					case "dropPktPercentageTr":
					{
						this.dropPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
					}
					case "dropPktPercentageTrBase":
					{
						this.dropPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "dropPktPercentageTtl":
					{
						this.dropPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					}
					case "dropPktRate":
					{
						this.dropPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					}
					case "dropPktSpct":
					{
						this.dropPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "dropPktThr":
					{
						this.dropPktThr = r.Value;
						break;
					}
					case "dropPktTr":
					{
						this.dropPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					}
					case "dropPktTrBase":
					{
						this.dropPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					// The excess cases parse exactly as their drop counterparts do.
					case "excessPktAvg":
					{
						this.excessPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktBase":
					{
						this.excessPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktCum":
					{
						this.excessPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktLast":
					{
						this.excessPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktMax":
					{
						this.excessPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktMin":
					{
						this.excessPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktPer":
					{
						this.excessPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					case "excessPktPercentageAvg":
					{
						this.excessPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "excessPktPercentageLast":
					{
						this.excessPktPercentageLast = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "excessPktPercentageMax":
					{
						this.excessPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "excessPktPercentageMin":
					{
						this.excessPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "excessPktPercentageSpct":
					{
						this.excessPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "excessPktPercentageThr":
					{
						this.excessPktPercentageThr = r.Value;
						break;
					}
					case "excessPktPercentageTr":
					{
						this.excessPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
					}
					case "excessPktPercentageTrBase":
					{
						this.excessPktPercentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
						break;
					}
					case "excessPktPercentageTtl":
					{
						this.excessPktPercentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					}
					case "excessPktRate":
					{
						this.excessPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					}
					case "excessPktSpct":
					{
						this.excessPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					}
					case "excessPktThr":
					{
						this.excessPktThr = r.Value;
						break;
					}
					case "excessPktTr":
					{
						this.excessPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					}
					case "excessPktTrBase":
					{
						this.excessPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					}
					// ToUInt32; values above 4294967295 overflow into xtraProperty.
					case "lastCollOffset":
					{
						this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					}
					// Timestamps are stored as given, without pattern or date validation.
					case "modTs":
					{
						this.modTs = r.Value;
						break;
					}
					case "repIntvEnd":
					{
						this.repIntvEnd = r.Value;
						break;
					}
					case "repIntvStart":
					{
						this.repIntvStart = r.Value;
						break;
					}
					// When the rn attribute is empty and dn was already read, rn becomes the tail
					// of dn after the last '/' outside brackets. For example, dn
					// "uni/tn-a/ap-[x/y]" gives "ap-[x/y]". If rn is empty and dn has not been
					// read yet, rn stays "" even if dn appears later.
					case "rn":
					{
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					}
					// Raw status text; the created/modified/deleted pattern is not enforced on
					// load.
					case "status":
					{
						this.status = r.Value;
						break;
					}
					// Any attribute not named above ends up here.
					default :
						// Unknown attributes go into xtraProperty under the key
						// Utils.FirstCharUpper makes from the name. If Add throws, the catch
						// assigns the same key by indexer instead, so the later value wins.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
 }
				catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no children and no end tag. Reading on would consume the
			// next sibling's nodes.
			if (isEmptyElement) return;
			// Each Read advances one node inside this element until its end tag.
			while (r.Read())
			{
				// Treated as this element's own end tag. This holds only if each child's
				// LoadFromXml consumes through its own end tag; otherwise a child's end tag would
				// stop this loop early.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
					// The element name alone selects the type created by ClassFactory.
					AciBase aciBaseObject = ClassFactory.CreateObject(r.Name);
					// The child is added before it loads, so it stays in the list even if its
					// LoadFromXml throws partway.
					this.child.Add(aciBaseObject);
					// Recurses with the reader on the child's start element and the same handle.
					aciBaseObject.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns the literal "None" whatever the object's state. string.Format with no arguments
		/// returns the format text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
