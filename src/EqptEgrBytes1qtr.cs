/*
 * Holds one record of flood, multicast and unicast byte statistics, read from and written to XML.
 * Static AciPropertyMeta fields describe each property, and Meta gathers them under the XML
 * element name. LoadFromXml is the only code here that assigns the private fields: it copies each
 * attribute into its field, converting numbers with XmlConvert, and stores unknown or unparsable
 * attributes in xtraProperty. It then builds child objects through ClassFactory for nested
 * elements. WriteXml turns the same fields back into attributes and then writes the children. The
 * rn value is derived from dn by one regex that both directions share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml.Schema;
using Calranex.Aci;
namespace Calranex.Aci
{
    /// <summary>
    /// The public surface is read-only: there are getters but no setters. A newly constructed
    /// instance reports zeros and nulls until LoadFromXml fills its fields from an XML element.
    /// </summary>
    public class EqptEgrBytes1qtr : ManagedObject
    {
        /// <summary>
        /// This holds the same privilege as the array passed to Meta below, but as a separate array
        /// instance. Changing the contents of this public array does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The arguments are the .NET-facing name, the XML attribute name, the CLR type, the
        /// version constant and the access flag. The XML name has to match the string literals in
        /// WriteXml and LoadFromXml, because nothing links them at run time. A rename must touch
        /// all three places or the attribute lands in xtraProperty on load.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 in the two positions where
        /// every other meta passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The flood metas, FloodAvg through FloodTrBase, follow one shape. Their CLR types mirror
        /// the private fields and the XmlConvert call used for each in LoadFromXml: ulong for
        /// counters, double for FloodRate, ushort for FloodSpct, long for FloodTr and string for
        /// FloodThr. Keep the three in step when changing a type.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The pattern accepts a comma-separated list of the listed tokens. The first group matches
        /// up to 57 comma-terminated tokens, and the last group adds one optional token without a
        /// comma. For example, "maxCrit,avgWarn" matches "maxCrit," once, then "avgWarn". The same
        /// pattern text is repeated for the MulticastRateThr, MulticastThr, UnicastRateThr and
        /// UnicastThr metas.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// FloodTr is typed long, so it can hold negative values, while FloodTrBase is ulong.
        /// LoadFromXml parses them with ToInt64 and ToUInt64 to match.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// LastCollOffset is a uint. LoadFromXml reads it with XmlConvert.ToUInt32, so a value
        /// outside 0 to 4294967295 throws there and is kept as a raw string in xtraProperty
        /// instead.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The pattern describes a four-digit year, a two-digit month from 01 to 12 and a day from
        /// 00 to 31, then 'T' and a time with hours 00 to 23. Milliseconds of exactly three digits
        /// and a '+' offset are optional. ModTs is the only meta that fills the following string
        /// array, with "defaultValue" and "never". The field itself is a plain string and is not
        /// checked against this pattern anywhere in this class.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The multicast metas repeat the flood set (Avg, Base, Cum, Last, Max, Min, Per, Rate,
        /// Spct, Thr, Tr, TrBase). They add a Rate family of doubles: RateAvg, RateLast, RateMax,
        /// RateMin, RateSpct, RateThr, RateTr, RateTrBase and RateTtl.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The Rate-derived metas from MulticastRateAvg through MulticastRateMin are all double,
        /// unlike their ulong counterparts MulticastAvg through MulticastMin. The fields,
        /// LoadFromXml parse calls and WriteXml conversions follow the same split.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The Spct values are ushort throughout, so XmlConvert.ToUInt16 in LoadFromXml rejects
        /// anything above 65535.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// MulticastSpct and MulticastThr describe the plain multicast counters, while the earlier
        /// MulticastRateSpct and MulticastRateThr describe the rate family. Keep each pair matched
        /// to its own field.
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// MulticastTr is signed long, in the same way as FloodTr and UnicastTr, while its TrBase
        /// partner is ulong.
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but without the
        /// extra "defaultValue"/"never" entries. Both fields are kept as strings and are not parsed
        /// into dates.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The rn attribute is not always stored as sent. When it is empty and dn is set,
        /// LoadFromXml and WriteXml both derive it from dn with a regex.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Status is the only meta here with ReadWrite access. Its pattern accepts up to three of
        /// "created", "modified" and "deleted" separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The unicast metas mirror the multicast group one for one, with the same types, the same
        /// Rate family and the same threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Meta ties the class name, the XML element name "eqptEgrBytes1qtr", the string
        /// "CDeqptEgrBytes1qtr", output-only access, the admin privilege and the property metas
        /// together in alphabetical order. childAction has no meta in this list, even though
        /// LoadFromXml reads it and WriteXml writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes1qtr", "eqptEgrBytes1qtr", "CDeqptEgrBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
        );
            #region private
            /// <summary>
            /// This is set only by LoadFromXml from the "childAction" attribute, and is null until
            /// then. It is exposed through the protected internal ChildAction getter rather than a
            /// public one.
            /// </summary>
            private string childAction;
        /// <summary>
        /// A ushort, parsed with XmlConvert.ToUInt16. An attribute such as cnt="70000" throws on
        /// overflow. The catch then stores "70000" in xtraProperty and leaves this field at its
        /// previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood counters from here through floodPer are ulong. A negative text such as "-1"
        /// makes XmlConvert.ToUInt64 throw, so that attribute ends up in xtraProperty instead.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold strings are stored verbatim from the attribute. No check against
        /// FloodThrMeta's pattern happens on load or write.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Signed, unlike the other flood counters; parsed with XmlConvert.ToInt64.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text, so any string, matching the meta's timestamp pattern or
        /// not, is preserved and written back as is.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private double multicastRateAvg;
        private double multicastRateLast;
        private double multicastRateMax;
        private double multicastRateMin;
        private ushort multicastRateSpct;
        private string multicastRateThr;
        private double multicastRateTr;
        private double multicastRateTrBase;
        private double multicastRateTtl;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// The reporting interval bounds are stored as strings exactly as received.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private double unicastRateAvg;
        private double unicastRateLast;
        private double unicastRateMax;
        private double unicastRateMin;
        private ushort unicastRateSpct;
        private string unicastRateThr;
        private double unicastRateTr;
        private double unicastRateTrBase;
        private double unicastRateTtl;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Bits 0 through 3 OR together to 1|2|4|8 = 15 (0xF). MarkDirty copies this value into the
        /// dirty mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)1L << 0 | (UInt32)1L << 1 | (UInt32)1L << 2 | (UInt32)1L << 3;


        /// <summary>
        /// propertyIndex starts null and is not touched anywhere in this class.
        /// </summary>
        static Dictionary<string, int> propertyIndex = null;

        #endregion

        /// <summary>
        /// Constructor to set the parent mo for the instance.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject</param>
        public EqptEgrBytes1qtr(ManagedObject pMo)
        {
            // The parent is recorded first, then this object is registered with the parent. A null
            // pMo fails no later than the AddManagedObject call.
            this.SetParentManagedObject(pMo);
            // After this call the parent holds a reference to the new instance, so constructing
            // with a parent also attaches it.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Leaves every field at its default and sets no parent. LoadFromXml and AddChild are how
        /// such an instance gets data and children afterwards.
        /// </summary>
        public EqptEgrBytes1qtr() : base()
        {
        }
        /// <summary>
        /// Method to Mark all Properties that are loaded as dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the mask becomes exactly 15 and replaces any bits that
            // were set before.
            this.dirtyMask0 = FLD_MASK0;
        }
        #region Properties
        /// <summary>
        /// Unlike the public getters below, this one is protected internal. The value is still
        /// written as the "childAction" attribute by WriteXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This getter and every other property getter in this region return the stored field
        /// without conversion. Before LoadFromXml they yield 0, 0.0 or null.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }
        }

        public ulong FloodBase
        {
            get
            {
                return this.floodBase;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }

        public ulong FloodLast
        {
            get
            {
                return this.floodLast;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }

        /// <summary>
        /// Returns the comma-separated token list exactly as loaded. Callers wanting individual
        /// tokens must split on ','.
        /// </summary>
        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }

        /// <summary>
        /// May be negative because the backing field is a long.
        /// </summary>
        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }

        public ulong FloodTrBase
        {
            get
            {
                return this.floodTrBase;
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
        /// A string, not a DateTime. Callers must parse it themselves, and it may hold text that is
        /// not a timestamp.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }
        }

        public ulong MulticastBase
        {
            get
            {
                return this.multicastBase;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }

        public ulong MulticastLast
        {
            get
            {
                return this.multicastLast;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }

        public double MulticastRateAvg
        {
            get
            {
                return this.multicastRateAvg;
            }
        }

        public double MulticastRateLast
        {
            get
            {
                return this.multicastRateLast;
            }
        }

        public double MulticastRateMax
        {
            get
            {
                return this.multicastRateMax;
            }
        }

        public double MulticastRateMin
        {
            get
            {
                return this.multicastRateMin;
            }
        }

        public ushort MulticastRateSpct
        {
            get
            {
                return this.multicastRateSpct;
            }
        }

        public string MulticastRateThr
        {
            get
            {
                return this.multicastRateThr;
            }
        }

        public double MulticastRateTr
        {
            get
            {
                return this.multicastRateTr;
            }
        }

        public double MulticastRateTrBase
        {
            get
            {
                return this.multicastRateTrBase;
            }
        }

        public double MulticastRateTtl
        {
            get
            {
                return this.multicastRateTtl;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }

        public ulong MulticastTrBase
        {
            get
            {
                return this.multicastTrBase;
            }
        }

        /// <summary>
        /// Both interval bounds are raw strings copied from the XML attributes.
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


        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public double UnicastRateAvg
        {
            get
            {
                return this.unicastRateAvg;
            }
        }

        public double UnicastRateLast
        {
            get
            {
                return this.unicastRateLast;
            }
        }

        public double UnicastRateMax
        {
            get
            {
                return this.unicastRateMax;
            }
        }

        public double UnicastRateMin
        {
            get
            {
                return this.unicastRateMin;
            }
        }

        public ushort UnicastRateSpct
        {
            get
            {
                return this.unicastRateSpct;
            }
        }

        public string UnicastRateThr
        {
            get
            {
                return this.unicastRateThr;
            }
        }

        public double UnicastRateTr
        {
            get
            {
                return this.unicastRateTr;
            }
        }

        public double UnicastRateTrBase
        {
            get
            {
                return this.unicastRateTrBase;
            }
        }

        public double UnicastRateTtl
        {
            get
            {
                return this.unicastRateTtl;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        /// <summary>
        /// Signed like FloodTr and MulticastTr; the paired UnicastTrBase is unsigned.
        /// </summary>
        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }
        }


        #endregion


        #region read XML
        /// <summary>
        /// Method to add a child managed object
        /// </summary>
        /// <param name="mo"> Child ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {        
            // The explicit cast to AciBase puts the object into the same child list that
            // LoadFromXml fills and that childWriteXml later serializes.
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Method to write the managed object as XML
        /// </summary>
        /// <param name="w"> XMLWriter</param>
        /// <param name="option"> WriteXml Option</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Delegates with the fixed element name "eqptEgrBytes1qtr", which matches the XML name
            // in Meta. Use the overload below to write under a different name.
            WriteXml(w, "eqptEgrBytes1qtr", option);
        }
        /// <summary>
        /// Method to write the managed object as XML under the given element name.
        /// </summary>
        /// <param name="w"> XMLWriter</param>
        /// <param name="localName">Local Name.</param>
        /// <param name="option"> WriteXml Option</param>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option=WriteXmlOption.All)
        
        
        {
            // With the Dirty option, an object whose IsDirty returns false produces no element at
            // all, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            // The element is opened before any attribute is written, and every attribute below
            // belongs to it.
            w.WriteStartElement(localName);

            // Every attribute write in this method is guarded by option == WriteXmlOption.All.
            // Under any other option the element is written with no attributes, and only its
            // children follow.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            // XmlConvert.ToString formats numbers culture-invariantly, so the text parses back
            // with the XmlConvert.To* calls in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            // dn is not declared in this class; it comes from a base type and is written as
            // stored.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));

            // String attributes such as the thresholds, modTs and the interval bounds are written
            // verbatim, without conversion.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateLast", XmlConvert.ToString(multicastRateLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateThr", multicastRateThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString(multicastRateTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString(multicastRateTtl));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);

            // When rn is empty and dn is set, the regex strips everything up to the last '/' that
            // sits outside square brackets. Its balancing group counts '[' and ']' and refuses a
            // '/' while a bracket is still open. For example, dn "a/b-[x/y]" becomes "b-[x/y]". A
            // dn with no slash outside brackets does not match, and dn is written unchanged. A
            // non-empty rn is written as stored.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // status is not declared in this class. It is written as stored, even though Status is
            // the only ReadWrite meta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateLast", XmlConvert.ToString(unicastRateLast));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateThr", unicastRateThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString(unicastRateTrBase));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString(unicastRateTtl));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));

            // Child elements are written after every attribute. XmlWriter does not allow
            // attributes once element content has started, so moving this call earlier would
            // throw.
            this.childWriteXml(w, option);

            // Closes the element opened above, after its attributes and children.
            w.WriteEndElement();
        }
        /// <summary>
        /// Method to load ManagedObject properties from xml. 
        /// </summary>
        /// <param name="r"> XmlReader used to load the attribute name and value </param>
        ///  <param name="Acihandle">Handle</param>
       public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {

            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false. Reading it later would send an empty
            // element into the child loop.
            bool isEmpty = r.IsEmptyElement;

            // The same handle is passed to every child's LoadFromXml below, so the whole subtree
            // shares it.
            SetHandle(Acihandle);

            // Attributes are visited in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute()) {
            // Each attribute has its own try. One value that fails to parse only diverts that
            // attribute into xtraProperty, and the loop carries on with the rest.
            try
            {
                // Matching is exact and case-sensitive. "Cnt" would not hit the "cnt" case and
                // would fall to default.
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // Throws for text that is not an integer or lies outside 0 to 65535. The
                        // catch below then keeps the raw text, and cnt keeps whatever value it had
                        // before.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // dn is stored raw and becomes the source for the rn derivation in both
                        // this method and WriteXml.
                        this.dn = r.Value;
                        break;
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodBase":
                        this.floodBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodLast":
                        this.floodLast = XmlConvert.ToUInt64(r.Value);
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
                        // Parses invariantly, including "INF", "-INF" and "NaN". A comma decimal
                        // separator throws and goes to the catch.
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
                    case "floodTrBase":
                        this.floodTrBase = XmlConvert.ToUInt64(r.Value);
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
                    case "multicastBase":
                        this.multicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastLast":
                        this.multicastLast = XmlConvert.ToUInt64(r.Value);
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
                    case "multicastRateLast":
                        this.multicastRateLast = XmlConvert.ToDouble(r.Value);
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
                    case "multicastRateTrBase":
                        this.multicastRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastRateTtl":
                        this.multicastRateTtl = XmlConvert.ToDouble(r.Value);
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
                    case "multicastTrBase":
                        this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The derivation uses this.dn as it is at this moment. It sees the
                        // element's own dn only if the dn attribute came earlier in the element.
                        // Otherwise it uses a dn left from an earlier load, or, if dn is still
                        // empty, it keeps the empty value.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        this.unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        this.unicastLast = XmlConvert.ToUInt64(r.Value);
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
                    case "unicastRateLast":
                        this.unicastRateLast = XmlConvert.ToDouble(r.Value);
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
                    case "unicastRateTrBase":
                        this.unicastRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastRateTtl":
                        this.unicastRateTtl = XmlConvert.ToDouble(r.Value);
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
                    case "unicastTrBase":
                        this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                        // Unrecognized attribute names are not dropped. They go into xtraProperty
                        // under a key built by Utils.FirstCharUpper from the name, and a later
                        // attribute with the same key overwrites an earlier one.
                        default:
                      string localName = Utils.FirstCharUpper(r.Name);
                        this.xtraProperty[localName] = r.Value;
                                    break;
                    }
            }
                        catch{
                        // On a parse exception the raw text is kept under the same kind of key as
                        // the default case. The typed field keeps its prior value, so a reader
                        // must check both places for such an attribute.
                        string localName = Utils.FirstCharUpper(r.Name);
                        this.xtraProperty[localName] = r.Value;
                    }
            }

            // A self-closing element has no content. Returning here leaves the reader on its last
            // attribute, and the caller's loop moves on from there.
            if (isEmpty)
                return;

            // Walks the content after the attributes. Each child's LoadFromXml consumes that
            // child's own nodes, so the next EndElement seen here is this element's closing tag.
            while (r.Read())
            {

                // Stops at this element's end tag. The reader stays on it, and the parent's next
                // Read moves past it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the child's type through ClassFactory, so nested
                // elements can be of any class that the factory knows by name.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, and it stays there even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }

        }
#endregion
        /// <summary>
        /// Method returns the parent Dn for the Managed Object.
        /// </summary>
        public string MakePDn()
        {

            // string.Format with no arguments and no braces returns the literal text, so this
            // always returns "None" whatever dn holds.
            return string.Format("None");
        }



    }
 }
