/*
 * Maps one eqptIngrDropPkts1h XML element to a typed object and back. Four counter families
 * (buffer, error, forwarding and lb) share the same twelve members: avg, base, cum, last, max,
 * min, per, rate, spct, thr, tr and trBase. Beside them sit a count, a collection offset and three
 * timestamps kept as text. Static AciPropertyMeta fields describe each attribute and are gathered
 * into Meta. LoadFromXml parses attributes into the private fields, diverts unknown or unparsable
 * ones to xtraProperty, then builds child objects through ClassFactory; WriteXml emits the same
 * attributes and then the children. The getters only expose the fields, so LoadFromXml is the only
 * code here that sets them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Members used here but not declared in the class, such as dn, rn, status, child,
    /// xtraProperty, dirtyMask0, IsDirty, SetHandle and childWriteXml, come from ManagedObject or
    /// its bases.
    /// </summary>
    public class EqptIngrDropPkts1h : ManagedObject
    {
        /// <summary>
        /// A plain public static array, not readonly, holding the single entry "admin". Meta is
        /// built with its own separate {"admin"} array, so changing this one leaves Meta untouched.
        /// </summary>
        public static string[] AccessPrivilege = (new string[] {"admin"});
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and the CLR
        /// type of its backing field. The buffer, error, forwarding and lb families repeat the same
        /// twelve entries with the same types. Changing one family's shape therefore means editing
        /// its meta, field, getter, WriteXml line and LoadFromXml case together.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort, so text above 65535 fails XmlConvert.ToUInt16 in LoadFromXml and ends up
        /// in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list drawn from 58 names: up to 57 "name,"
        /// repetitions, then at most one bare name. For example, "maxCrit,avgWarn" matches as
        /// "maxCrit," plus "avgWarn". Because the final group is optional, the empty string matches
        /// as well. LoadFromXml stores the attribute text as given; this class does not test it
        /// against the pattern.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed long (signed) while the other counters are unsigned, so negative text parses
        /// through XmlConvert.ToInt64 and round-trips.
        /// </summary>
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort, so values are limited to 0 through 65535 when parsed.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots after the
        /// access type; every other meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed uint and parsed with XmlConvert.ToUInt32, unlike the ulong counters.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern reads a four-digit year, a month 01-12 and a day of 30, 31 or two digits
        /// starting 0-2, then 'T'. It continues with an hour 00-23, minutes and seconds 00-59, an
        /// optional dot with three fraction digits, and an optional offset written only with '+' as
        /// hh:mm. Unlike the interval metas below, this one also passes the names "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only meta in the class with AccessType.ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, comma-separated; for example, "created,modified" matches
        /// as "created," plus "modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Static field initializers run in textual order, so Meta has to stay below the 56 metas
        /// it lists; placed above them, it would capture null entries. The list is alphabetical by
        /// property name and leaves out childAction, even though that attribute is still read and
        /// written in XML. The element name "eqptIngrDropPkts1h" is the same one the short WriteXml
        /// overload uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts1h", "eqptIngrDropPkts1h", "CDeqptIngrDropPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// The backing fields hold the values last parsed by LoadFromXml. Before any load, numbers
        /// are 0 and strings null, so WriteXml on a fresh object writes "0" for every counter.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferBase;
        private ulong bufferCum;
        private ulong bufferLast;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        private ushort bufferSpct;
        /// <summary>
        /// Holds the raw threshold text exactly as it appeared in the attribute, with no split into
        /// separate names.
        /// </summary>
        private string bufferThr;
        private long bufferTr;
        private ulong bufferTrBase;
        /// <summary>
        /// Has no property meta, yet it is parsed and written alongside the described attributes.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        private ulong forwardingAvg;
        private ulong forwardingBase;
        private ulong forwardingCum;
        private ulong forwardingLast;
        private ulong forwardingMax;
        private ulong forwardingMin;
        private ulong forwardingPer;
        private double forwardingRate;
        private ushort forwardingSpct;
        private string forwardingThr;
        private long forwardingTr;
        private ulong forwardingTrBase;
        /// <summary>
        /// Unsigned 32-bit, matching LastCollOffsetMeta and the ToUInt32 parse.
        /// </summary>
        private uint lastCollOffset;
        private ulong lbAvg;
        private ulong lbBase;
        private ulong lbCum;
        private ulong lbLast;
        private ulong lbMax;
        private ulong lbMin;
        private ulong lbPer;
        private double lbRate;
        private ushort lbSpct;
        private string lbThr;
        private long lbTr;
        private ulong lbTrBase;
        /// <summary>
        /// The three timestamps stay as strings; no DateTime conversion happens anywhere in this
        /// class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Equals the value MarkDirty writes into dirtyMask0: the four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = (0u | 0xfu);
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves the object detached with default fields; nothing is filled in until LoadFromXml
        /// runs.
        /// </summary>
        public EqptIngrDropPkts1h() { }

        public EqptIngrDropPkts1h(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's collection. A null pMo
            // fails no later than the AddManagedObject call, with a NullReferenceException.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, setting the four low bits at once.
        /// WriteXml with WriteXmlOption.Dirty writes this object only when IsDirty() reports true.
        /// </summary>
        override public void MarkDirty() { dirtyMask0 = (uint)0xfu; }

        /// <summary>
        /// Like every property in the class, this is getter-only; its value changes only when
        /// LoadFromXml parses the matching attribute.
        /// </summary>
        public ulong BufferAvg
        {
            get { return bufferAvg; }


        }
        public ulong BufferBase
        {
            get { return bufferBase; }


        }
        public ulong BufferCum
        {
            get { return bufferCum; }


        }
        public ulong BufferLast
        {
            get { return bufferLast; }


        }
        public ulong BufferMax
        {
            get { return bufferMax; }


        }
        public ulong BufferMin
        {
            get { return bufferMin; }


        }
        public ulong BufferPer
        {
            get { return bufferPer; }


        }
        public double BufferRate
        {
            get { return bufferRate; }


        }
        public ushort BufferSpct
        {
            get { return bufferSpct; }


        }
        /// <summary>
        /// Returns the comma-separated threshold text as loaded, or null if the attribute was never
        /// present.
        /// </summary>
        public string BufferThr
        {
            get { return bufferThr; }


        }
        /// <summary>
        /// Signed, so callers should allow negative values here, unlike the unsigned counters
        /// around it.
        /// </summary>
        public long BufferTr
        {
            get { return bufferTr; }


        }
        public ulong BufferTrBase
        {
            get { return bufferTrBase; }


        }
        /// <summary>
        /// Protected internal, so only derived types and code in the same assembly can read it;
        /// there is no public accessor.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }


        }
        /// <summary>
        /// Limited to the ushort range; an out-of-range attribute leaves this at its previous
        /// value.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }


        }
        public ulong ErrorAvg
        {
            get { return errorAvg; }


        }
        public ulong ErrorBase
        {
            get { return errorBase; }


        }
        public ulong ErrorCum
        {
            get { return errorCum; }


        }
        public ulong ErrorLast
        {
            get { return errorLast; }


        }
        public ulong ErrorMax
        {
            get { return errorMax; }


        }
        public ulong ErrorMin
        {
            get { return errorMin; }


        }
        public ulong ErrorPer
        {
            get { return errorPer; }


        }
        public double ErrorRate
        {
            get { return errorRate; }


        }
        public ushort ErrorSpct
        {
            get { return errorSpct; }


        }
        public string ErrorThr
        {
            get { return errorThr; }


        }
        public long ErrorTr
        {
            get { return errorTr; }


        }
        public ulong ErrorTrBase
        {
            get { return errorTrBase; }


        }
        public ulong ForwardingAvg
        {
            get { return forwardingAvg; }


        }
        public ulong ForwardingBase
        {
            get { return forwardingBase; }


        }
        public ulong ForwardingCum
        {
            get { return forwardingCum; }


        }
        public ulong ForwardingLast
        {
            get { return forwardingLast; }


        }
        public ulong ForwardingMax
        {
            get { return forwardingMax; }


        }
        public ulong ForwardingMin
        {
            get { return forwardingMin; }


        }
        public ulong ForwardingPer
        {
            get { return forwardingPer; }


        }
        public double ForwardingRate
        {
            get { return forwardingRate; }


        }
        public ushort ForwardingSpct
        {
            get { return forwardingSpct; }


        }
        public string ForwardingThr
        {
            get { return forwardingThr; }


        }
        public long ForwardingTr
        {
            get { return forwardingTr; }


        }
        public ulong ForwardingTrBase
        {
            get { return forwardingTrBase; }


        }
        /// <summary>
        /// Returns the uint parsed from lastCollOffset, or 0 before any load.
        /// </summary>
        public uint LastCollOffset
        {
            get { return lastCollOffset; }


        }
        public ulong LbAvg
        {
            get { return lbAvg; }


        }
        public ulong LbBase
        {
            get { return lbBase; }


        }
        public ulong LbCum
        {
            get { return lbCum; }


        }
        public ulong LbLast
        {
            get { return lbLast; }


        }
        public ulong LbMax
        {
            get { return lbMax; }


        }
        public ulong LbMin
        {
            get { return lbMin; }


        }
        public ulong LbPer
        {
            get { return lbPer; }


        }
        public double LbRate
        {
            get { return lbRate; }


        }
        public ushort LbSpct
        {
            get { return lbSpct; }


        }
        public string LbThr
        {
            get { return lbThr; }


        }
        public long LbTr
        {
            get { return lbTr; }


        }
        public ulong LbTrBase
        {
            get { return lbTrBase; }


        }
        /// <summary>
        /// Returns the text as loaded; callers needing a point in time must parse it themselves.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }


        }
        /// <summary>
        /// Raw text like ModTs; start and end of the interval are not compared or validated here.
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }


        }
        public string RepIntvStart
        {
            get { return repIntvStart; }


        }

        ///<summary>
        ///Add child to the ManagedObject
        ///</summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection without calling SetParentManagedObject on
            // mo and without checking for duplicates, so mo's own parent link is left as it was.
            this.child.Add(mo);

        }

        ///<summary>
        ///Serialize ManagedObject class to xml
        ///</summary>
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates using "eqptIngrDropPkts1h" as the element name. The longer overload lets a
            // caller choose another name.
            WriteXml(w, "eqptIngrDropPkts1h", option);
        }
        ///<summary>
        ///Serialize ManagedObject class to xml
        ///</summary>
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When only dirty objects are wanted and this one is clean, the method returns before
            // WriteStartElement. Nothing for this object is written, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute below is guarded by option == WriteXmlOption.All. Under any other
            // option, such as Dirty on a dirty object, the element is written bare but still wraps
            // its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString((ulong)bufferAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferBase", XmlConvert.ToString((ulong)bufferBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferCum", XmlConvert.ToString((ulong)bufferCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferLast", XmlConvert.ToString((ulong)bufferLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMax", XmlConvert.ToString((ulong)bufferMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferMin", XmlConvert.ToString((ulong)bufferMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferPer", XmlConvert.ToString((ulong)bufferPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferRate", XmlConvert.ToString((double)bufferRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString((ushort)bufferSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferThr", bufferThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTr", XmlConvert.ToString((long)bufferTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bufferTrBase", XmlConvert.ToString((ulong)bufferTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong)errorAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorBase", XmlConvert.ToString((ulong)errorBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong)errorCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorLast", XmlConvert.ToString((ulong)errorLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong)errorMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong)errorMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong)errorPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", XmlConvert.ToString((double)errorRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", XmlConvert.ToString((ushort)errorSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", errorThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", XmlConvert.ToString((long)errorTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString((ulong)errorTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingAvg", XmlConvert.ToString((ulong)forwardingAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingBase", XmlConvert.ToString((ulong)forwardingBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingCum", XmlConvert.ToString((ulong)forwardingCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingLast", XmlConvert.ToString((ulong)forwardingLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingMax", XmlConvert.ToString((ulong)forwardingMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingMin", XmlConvert.ToString((ulong)forwardingMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingPer", XmlConvert.ToString((ulong)forwardingPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingRate", XmlConvert.ToString((double)forwardingRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingSpct", XmlConvert.ToString((ushort)forwardingSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingThr", forwardingThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingTr", XmlConvert.ToString((long)forwardingTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString((ulong)forwardingTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbAvg", XmlConvert.ToString((ulong)lbAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbBase", XmlConvert.ToString((ulong)lbBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbCum", XmlConvert.ToString((ulong)lbCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbLast", XmlConvert.ToString((ulong)lbLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbMax", XmlConvert.ToString((ulong)lbMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbMin", XmlConvert.ToString((ulong)lbMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbPer", XmlConvert.ToString((ulong)lbPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbRate", XmlConvert.ToString((double)lbRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbSpct", XmlConvert.ToString((ushort)lbSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbThr", lbThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbTr", XmlConvert.ToString((long)lbTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lbTrBase", XmlConvert.ToString((ulong)lbTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the regex strips from dn everything up to the last
            // '/' that lies outside square brackets. Group d is pushed on '[' and popped on ']',
            // and (?(d)(?!)) fails while a bracket is open, so a slash inside brackets is never a
            // split point. For example, "a/b/[x/y]" yields "[x/y]". A dn with no top-level '/'
            // does not match and is written whole; the rn field itself stays unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children come after every attribute, because an XmlWriter accepts attributes only
            // before any child content of the element.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement above, after the children have
            // written theirs.
            w.WriteEndElement();
        }

        ///<summary>
        ///Deserialize xml to  get ManagedObject class 
        ///</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured first because once the reader moves onto an attribute node, IsEmptyElement
            // reports false. Reading it later would make a self-closing element look open, and the
            // loop below would then pull following sibling elements in as children.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before parsing, and the same handle is passed to every child
            // loaded below.
            SetHandle(Acihandle);
            // Walks attributes in document order. When MoveToNextAttribute returns false, the
            // reader stays on the last attribute, and the later Read continues from there into the
            // element's content.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // The match on r.Name is exact and case-sensitive. Any name not listed,
                    // including namespace declarations, falls to the default case.
                    switch (r.Name)
                    {
                        case "bufferAvg":
                            // A value such as "abc" throws FormatException. The catch below then
                            // stores the raw text in xtraProperty, and bufferAvg keeps whatever it
                            // held before.
                            bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferBase":
                            bufferBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferLast":
                            bufferLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            // Accepts XmlConvert's special forms "NaN", "INF" and "-INF" as well
                            // as ordinary decimal text.
                            bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            // ushort range applies: "70000" throws OverflowException and lands in
                            // xtraProperty, and the field is unchanged.
                            bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            // Threshold lists are stored verbatim; nothing here splits them or
                            // checks them against BufferThrMeta's pattern.
                            bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            // ToInt64 accepts a leading minus sign, so negative values are kept
                            // rather than diverted.
                            bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bufferTrBase":
                            bufferTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            // Stored verbatim, like the other string attributes.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Same ushort limit as the spct fields: values above 65535 go to
                            // xtraProperty.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Setting dn here matters to the rn case below, which can derive rn
                            // from it.
                            dn = r.Value;
                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            errorLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            errorThr = r.Value;
                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingAvg":
                            forwardingAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingBase":
                            forwardingBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingCum":
                            forwardingCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingLast":
                            forwardingLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMax":
                            forwardingMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMin":
                            forwardingMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingPer":
                            forwardingPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingRate":
                            forwardingRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "forwardingSpct":
                            forwardingSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "forwardingThr":
                            forwardingThr = r.Value;
                            break;
                        case "forwardingTr":
                            forwardingTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "forwardingTrBase":
                            forwardingTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Parsed as uint; a negative or too-large value throws and is diverted
                            // to xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lbAvg":
                            lbAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbBase":
                            lbBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbCum":
                            lbCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbLast":
                            lbLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMax":
                            lbMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMin":
                            lbMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbPer":
                            lbPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbRate":
                            lbRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lbSpct":
                            lbSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lbThr":
                            lbThr = r.Value;
                            break;
                        case "lbTr":
                            lbTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lbTrBase":
                            lbTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            // No format check is made against ModTsMeta's pattern; any text is
                            // kept.
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if the dn attribute was
                            // processed earlier in this element. With rn="" before dn, rn stays
                            // empty. Otherwise the same bracket-aware stripping as in WriteXml
                            // applies, so dn "a/b/[x/y]" gives rn "[x/y]".
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Kept as given; StatusMeta's pattern is not applied here.
                            status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept under the name returned by
                            // Utils.FirstCharUpper(r.Name). If Add throws, for instance on a key
                            // already present, the catch stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a parse or the Add above throws. The indexer writes or replaces
                    // the entry, the typed field keeps its previous value, and loading continues
                    // with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so there are no children to read.
            if (isEmptyElement) return;
            // Each Read advances to the next node inside this element's content.
            while (r.Read())
            {
                // A child loaded by this same method returns at its own end tag, or right after
                // its attributes when empty. The first end tag seen here is therefore this
                // element's own, and the reader is left on it.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory picks the object type from the element name.
                AciBase t = ClassFactory.CreateObject(r.Name);
                // The child joins the collection before its own load runs. If that load throws,
                // the partly filled child remains in the list, and the exception leaves this
                // method, since the try above covers only attributes.
                this.child.Add(t);
                // Recursion passes the same handle, so the whole subtree shares it.
                t.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state; dn is not consulted, and
            // string.Format with no placeholders returns its text unchanged.
            return (string.Format("None"));
        }

    }
}
