/*
 * Holds one record of allowed-flow historical statistics as a ManagedObject. The record carries
 * byte and packet counters, their rates and percentages, threshold flag lists, a counter, a
 * modification time and the bounds of its reporting interval. LoadFromXml is the only code that
 * fills the private fields. It walks the element's attributes, parses each with XmlConvert and
 * diverts unknown or unparsable ones to xtraProperty. It then builds one child per nested element
 * through ClassFactory. WriteXml sends the same fields back out as attributes, but only for the
 * All option, followed by the children. The index read in that load feeds MakeRn, and the static
 * AciPropertyMeta fields and Meta list each attribute's XML name, CLR type and access kind.
 */
namespace Calranex.Aci
{

////////////////////////////////////////////////
// file begin
////////////////////////////////////////////////                         

using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

using Calranex.Aci;

    /// <summary>
    /// COPP Allowed Flow 1mo(Monthly) Historical Stats
    /// </summary>
    public class CoppAllowHist1mo : ManagedObject
    {
        /// <summary>
        /// Managed Object meta info:
        /// <see cref="Meta" />
        /// Available access privilege: 
        /// <ul>
        /// <li>access-qos </li>
        /// <li>admin </li>
        /// </ul>
        /// </summary>
        public static string[] AccessPrivilege = {"access-qos", "admin"};
        /// <summary>
        /// BytesAvg 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesCum 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesMax 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesMin 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesPer 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRate 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateAvg 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateMax 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateMin 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateSpct 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateThr 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesRateTr 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesSpct 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesThr 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// BytesTr 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// Cnt 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// Dn 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// Index 
		/// Naming property. Read-write once when creating.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// LastCollOffset 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// ModTs 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|never</b> never</li>
		/// <li><b>Literal values</b> MO modification timestamp</li>
		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsAvg 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsCum 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsMax 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsMin 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsPer 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRate 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateAvg 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateMax 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateMin 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateSpct 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateThr 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsRateTr 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsSpct 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsThr 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// PktsTr 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// RepIntvEnd 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>Literal values</b> End time of this reporting interval</li>
		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// RepIntvStart 
		/// Read-only property.
		/// Allowed values: <br />
        /// <ul>
		/// <li><b>Literal values</b> Start Time of this reporting interval</li>
		/// </ul>
		/// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// Rn 
		/// Read-only property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
		#endregion
        
        /// <summary>
        /// Status 
		/// Read-write property.
        /// </summary>
		#region Property metadata
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		#endregion
        /// <summary>
        /// The byte counters are unsigned 64-bit and change only in LoadFromXml, which parses them
        /// with XmlConvert.ToUInt64. Text such as "-1" or "1.5" throws there, so the field keeps
        /// its previous value (0 on a fresh object) and the raw text goes to xtraProperty instead.
        /// </summary>
        private ulong bytesAvg;
        /// <summary>
        /// Parsed and written exactly like bytesAvg. The largest text that loads is
        /// 18446744073709551615 (ulong.MaxValue); "18446744073709551616" overflows and takes the
        /// xtraProperty path.
        /// </summary>
        private ulong bytesCum;
        private ulong bytesMax;
        /// <summary>
        /// bytesMin, bytesMax and bytesAvg are loaded from separate attributes with no cross-check,
        /// so whether min ≤ avg ≤ max holds depends only on the incoming XML.
        /// </summary>
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// bytesRateSpct is a ushort, so only 0 to 65535 loads. An attribute of "70000" overflows
        /// XmlConvert.ToUInt16 and is kept as text in xtraProperty under the key that
        /// Utils.FirstCharUpper makes from the attribute name.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// The threshold strings are copied from the attribute text unchanged. LoadFromXml does not
        /// test them against the pattern in BytesRateThrMeta, so any text, including an empty one,
        /// is stored.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// bytesTr is signed (long), unlike the other byte fields, so text such as "-250" loads as
        /// -250 through XmlConvert.ToInt64 instead of failing.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// childAction is loaded and written as an attribute like the others. It has no matching
        /// entry in Meta's AciPropertyMeta list, and its property is protected internal rather than
        /// public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort parsed by XmlConvert.ToUInt16, so any count outside 0 to 65535 in the
        /// XML leaves this field unchanged and lands in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// index is the naming value that MakeRn turns into the relative name. It is assigned only
        /// in LoadFromXml, so an object built by either constructor names itself with index 0.
        /// </summary>
        private ushort index;
        /// <summary>
        /// lastCollOffset is unsigned 32-bit and is read with XmlConvert.ToUInt32. A negative value
        /// or one above 4294967295 fails to parse and goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs keeps the attribute text as-is, not a DateTime. Neither the timestamp pattern in
        /// ModTsMeta nor its "never" value is checked when loading.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The packet fields mirror the byte fields one for one in CLR type, parse call, attribute
        /// name pattern and output order.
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
        /// pktsTr is signed like bytesTr, so negative text loads, while every other packet counter
        /// rejects it.
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// The interval bounds stay strings. Loading copies them without checking the timestamp
        /// pattern in RepIntvEndMeta or RepIntvStartMeta, and WriteXml writes them back unchanged.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        
        /// <summary>
        /// 15 is binary 1111, the four lowest bits; MarkDirty assigns this value to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 15u;
		
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default: numeric statistics 0, strings null, no parent linked
        /// and no handle set. Values arrive only through LoadFromXml.
        /// </summary>
        public CoppAllowHist1mo()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: this object first records pMo as its
        /// parent, then pMo adds this object to its own collection.
        /// </summary>
        public CoppAllowHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // A null pMo cannot get through this constructor, because this line calls a method on
            // it.
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
			// Assigns rather than ORs, so any higher bits already set in dirtyMask0 are cleared
			// and the mask becomes exactly 15.
			dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// BytesAvg property.
        /// </summary>
        public ulong BytesAvg
        {
            // There is no setter. The value comes from the last LoadFromXml whose bytesAvg
            // attribute parsed, and a later load without that attribute leaves it as it was,
            // because loading never resets fields.
            get
            {
                return bytesAvg;
            }
        }
        /// <summary>
        /// BytesCum property.
        /// </summary>
        public ulong BytesCum
        {
            // Returns the stored ulong. WriteXml renders it with XmlConvert.ToString as plain
            // digits, such as "1234567", with no group separators.
            get
            {
                return bytesCum;
            }
        }
        /// <summary>
        /// BytesMax property.
        /// </summary>
        public ulong BytesMax
        {
            // No code here keeps BytesMax at or above any other field; it is whatever the bytesMax
            // attribute said.
            get
            {
                return bytesMax;
            }
        }
        /// <summary>
        /// BytesMin property.
        /// </summary>
        public ulong BytesMin
        {
            get
            {
                return bytesMin;
            }
        }
        /// <summary>
        /// BytesPer property.
        /// </summary>
        public ulong BytesPer
        {
            get
            {
                return bytesPer;
            }
        }
        /// <summary>
        /// BytesRate property.
        /// </summary>
        public double BytesRate
        {
            get
            {
                // As a double the value may be fractional, infinite or NaN after loading, and NaN
                // compares unequal even to itself, so equality checks on it can surprise.
                return bytesRate;
            }
        }
        /// <summary>
        /// BytesRateAvg property.
        /// </summary>
        public double BytesRateAvg
        {
            get
            {
                return bytesRateAvg;
            }
        }
        /// <summary>
        /// BytesRateMax property.
        /// </summary>
        public double BytesRateMax
        {
            get
            {
                return bytesRateMax;
            }
        }
        /// <summary>
        /// BytesRateMin property.
        /// </summary>
        public double BytesRateMin
        {
            get
            {
                return bytesRateMin;
            }
        }
        /// <summary>
        /// BytesRateSpct property.
        /// </summary>
        public ushort BytesRateSpct
        {
            get
            {
                // Returned as a ushort, so the value is always within 0 to 65535; anything outside
                // that range never reaches the field.
                return bytesRateSpct;
            }
        }
        /// <summary>
        /// BytesRateThr property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
        /// </summary>
        public string BytesRateThr
        {
            get
            {
                // Null on an object never loaded with a bytesRateThr attribute, otherwise the raw
                // text. The pattern in BytesRateThrMeta describes a comma-separated list of flags
                // such as "rateHigh,avgWarn", but nothing here splits or validates it.
                return bytesRateThr;
            }
        }
        /// <summary>
        /// BytesRateTr property.
        /// </summary>
        public double BytesRateTr
        {
            get
            {
                return bytesRateTr;
            }
        }
        /// <summary>
        /// BytesSpct property.
        /// </summary>
        public ushort BytesSpct
        {
            get
            {
                return bytesSpct;
            }
        }
        /// <summary>
        /// BytesThr property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
        /// </summary>
        public string BytesThr
        {
            get
            {
                // Handled like BytesRateThr: null until loaded, then the raw text, written back
                // verbatim by WriteXml.
                return bytesThr;
            }
        }
        /// <summary>
        /// BytesTr property.
        /// </summary>
        public long BytesTr
        {
            get
            {
                // Being a long, it can be negative; WriteXml writes a value of -250 as "-250".
                return bytesTr;
            }
        }
        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                // Visible only to derived types and the same assembly. The value is whatever the
                // last load supplied for childAction, or null if none did.
                return childAction;
            }
        }
        /// <summary>
        /// Cnt property.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                // Nothing in this class derives Cnt from other fields or increments it; it is only
                // the parsed cnt attribute.
                return cnt;
            }
        }
        /// <summary>
        /// Index property.
        /// Naming property.
        /// </summary>
        public ushort Index
        {
            get
            {
                // Read-only here although IndexMeta marks it as a naming property. The only way to
                // set it is an index attribute passed through LoadFromXml, and that value shapes
                // MakeRn's result.
                return index;
            }
        }
        /// <summary>
        /// LastCollOffset property.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// ModTs property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|never</b> never</li>
		/// <li><b>Literal values</b> MO modification timestamp</li>
		/// </ul>
        /// </summary>
        public string ModTs
        {
            get
            {
                // Null before loading, or whatever text the modTs attribute held, such as the
                // literal "never" or a timestamp. Nothing converts it to a date.
                return modTs;
            }
        }
        /// <summary>
        /// PktsAvg property.
        /// </summary>
        public ulong PktsAvg
        {
            get
            {
                return pktsAvg;
            }
        }
        /// <summary>
        /// PktsCum property.
        /// </summary>
        public ulong PktsCum
        {
            get
            {
                // The getter does no conversion and cannot throw; parsing already happened, or
                // failed and was diverted, during LoadFromXml.
                return pktsCum;
            }
        }
        /// <summary>
        /// PktsMax property.
        /// </summary>
        public ulong PktsMax
        {
            get
            {
                return pktsMax;
            }
        }
        /// <summary>
        /// PktsMin property.
        /// </summary>
        public ulong PktsMin
        {
            get
            {
                return pktsMin;
            }
        }
        /// <summary>
        /// PktsPer property.
        /// </summary>
        public ulong PktsPer
        {
            get
            {
                return pktsPer;
            }
        }
        /// <summary>
        /// PktsRate property.
        /// </summary>
        public double PktsRate
        {
            get
            {
                return pktsRate;
            }
        }
        /// <summary>
        /// PktsRateAvg property.
        /// </summary>
        public double PktsRateAvg
        {
            get
            {
                return pktsRateAvg;
            }
        }
        /// <summary>
        /// PktsRateMax property.
        /// </summary>
        public double PktsRateMax
        {
            get
            {
                return pktsRateMax;
            }
        }
        /// <summary>
        /// PktsRateMin property.
        /// </summary>
        public double PktsRateMin
        {
            get
            {
                return pktsRateMin;
            }
        }
        /// <summary>
        /// PktsRateSpct property.
        /// </summary>
        public ushort PktsRateSpct
        {
            get
            {
                // Same ushort range and overflow handling as BytesRateSpct, applied to the
                // pktsRateSpct attribute.
                return pktsRateSpct;
            }
        }
        /// <summary>
        /// PktsRateThr property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
        /// </summary>
        public string PktsRateThr
        {
            get
            {
                // Raw comma-separated flag text from pktsRateThr, null until loaded; loading does
                // not apply PktsRateThrMeta's pattern.
                return pktsRateThr;
            }
        }
        /// <summary>
        /// PktsRateTr property.
        /// </summary>
        public double PktsRateTr
        {
            get
            {
                return pktsRateTr;
            }
        }
        /// <summary>
        /// PktsSpct property.
        /// </summary>
        public ushort PktsSpct
        {
            get
            {
                return pktsSpct;
            }
        }
        /// <summary>
        /// PktsThr property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor</b> cumulativeWarn(Warn),periodicCrit(Crit),maxLow(Low),avgMajor(Major),rateHigh(High),cumulativeRecovering(Recovering),periodicWarn(Warn),minCrit(Crit),avgLow(Low),trendMajor(Major),periodicRecovering(Recovering),minWarn(Warn),lastReadingMinor(Minor),maxCrit(Crit),trendLow(Low),rateMajor(Major),lastReadingRecovering(Recovering),cumulativeMinor(Minor),minRecovering(Recovering),maxWarn(Warn),avgCrit(Crit),rateLow(Low),cumulativeHigh(High),periodicMinor(Minor),maxRecovering(Recovering),avgWarn(Warn),trendCrit(Crit),lastReadingHigh(High),periodicHigh(High),lastReadingMajor(Major),minMinor(Minor),avgRecovering(Recovering),trendWarn(Warn),rateCrit(Crit),cumulativeMajor(Major),minHigh(High),maxMinor(Minor),trendRecovering(Recovering),rateWarn(Warn),lastReadingLow(Low),cumulativeLow(Low),periodicMajor(Major),maxHigh(High),avgMinor(Minor),rateRecovering(Recovering),lastReadingCrit(Crit),periodicLow(Low),minMajor(Major),avgHigh(High),trendMinor(Minor),cumulativeCrit(Crit),minLow(Low),maxMajor(Major),trendHigh(High),lastReadingWarn(Warn),rateMinor(Minor)
		///</li>		/// </ul>
        /// </summary>
        public string PktsThr
        {
            get
            {
                // Raw text of the pktsThr attribute, stored and written back with no parsing.
                return pktsThr;
            }
        }
        /// <summary>
        /// PktsTr property.
        /// </summary>
        public long PktsTr
        {
            get
            {
                // Signed, so unlike PktsCum or PktsMax it can hold a negative value from the XML.
                return pktsTr;
            }
        }
        /// <summary>
        /// RepIntvEnd property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>Literal values</b> End time of this reporting interval</li>
		/// </ul>
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                // Text as received, not a date value, so ordering two intervals by this string
                // relies on the format the XML happens to use.
                return repIntvEnd;
            }
        }
        /// <summary>
        /// RepIntvStart property.
        /// Allowed values: <br />
        /// <ul>
		/// <li><b>Literal values</b> Start Time of this reporting interval</li>
		/// </ul>
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                // Nothing checks that RepIntvStart precedes RepIntvEnd; both come from independent
                // attributes.
                return repIntvStart;
            }
        }
        
        /// <summary>
        /// Add a child ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that childWriteXml renders and LoadFromXml fills.
            // Unlike the parent constructor, it does not give mo a parent link.
            child.Add((AciBase)mo);
        }
            
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "coppAllowHist1mo", the same XML name given to Meta, as the element name, and
            // passes option through unchanged.
            WriteXml(w, "coppAllowHist1mo", option);
        }

        /// <summary>
        /// Render this object to XML string, recursively.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// With the Dirty option a clean object writes nothing at all, not even an empty
			// element. Its children are skipped too, because the return comes before
			// childWriteXml.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}

            // Every attribute below is guarded by option == All. For any other option that gets
            // this far, such as Dirty on a dirty object, the element is written with no attributes
            // and only its children.
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// XmlConvert.ToString formats numbers the same on every culture, so the text reads
				// back through the matching XmlConvert.To* call in LoadFromXml.
				w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((this.bytesAvg)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((this.bytesCum)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((this.bytesMax)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((this.bytesMin)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((this.bytesPer)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((this.bytesRate)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((this.bytesRateAvg)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((this.bytesRateMax)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((this.bytesRateMin)));
			}
			if (option == WriteXmlOption.All) {
				// A ushort is written as plain digits, at most "65535", the same range ToUInt16
				// accepts on load.
				w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((this.bytesRateSpct)));
			}
			if (option == WriteXmlOption.All) {
				// String fields go out without conversion, so threshold text is written exactly as
				// it was loaded.
				w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((this.bytesRateTr)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((this.bytesSpct)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesThr", this.bytesThr);
			}
			if (option == WriteXmlOption.All) {
				// A long keeps its sign in the output, so -250 becomes "-250".
				w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((this.bytesTr)));
			}
			if (option == WriteXmlOption.All) {
				// childAction is written under All even though Meta lists no property descriptor
				// for it.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
			}
			if (option == WriteXmlOption.All) {
				// dn is the inherited member, written as stored; it is also the source for a
				// derived rn below.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				// Written as plain digits, the same number MakeRn places after "HDcoppAllow1mo-".
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((this.index)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
			}
			if (option == WriteXmlOption.All) {
				// modTs goes out as the stored text, whether a timestamp or "never".
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((this.pktsAvg)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((this.pktsCum)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((this.pktsMax)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((this.pktsMin)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((this.pktsPer)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((this.pktsRate)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((this.pktsRateAvg)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((this.pktsRateMax)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((this.pktsRateMin)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((this.pktsRateSpct)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((this.pktsRateTr)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((this.pktsSpct)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsThr", this.pktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((this.pktsTr)));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is not, the written rn is cut from dn. The pattern walks
				// from the start, counting [ and ] with a balancing group, and accepts a / only at
				// bracket depth zero. The greedy match therefore ends at the last slash outside
				// brackets, and Replace drops everything through it. For example,
				// "uni/tn-a/x-[p/q]" gives "x-[p/q]". A dn with no slash outside brackets does not
				// match and is written whole. this.rn itself is not changed.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				// status is the inherited member, written as stored. StatusMeta's pattern allows a
				// comma-separated mix of created, modified and deleted.
				w.WriteAttributeString("status", this.status);
			}

            // Children are written after all attributes and before the end tag, because an
            // XmlWriter cannot add attributes to an element once its content has started.
            this.childWriteXml(w, option);
            // Closes the element opened above. On the early return for a clean object neither the
            // start nor this end is written, so they stay paired.
            w.WriteEndElement();
        }

        /// <summary>
        ///  Load the object from XmlReader.
        /// </summary>       
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before MoveToNextAttribute, because once the reader sits on an attribute
            // IsEmptyElement reports false. This flag is the only record that a self-closing
            // element such as <coppAllowHist1mo index="3"/> has no content to read.
            bool empty = r.IsEmptyElement;
            // The handle given here, null by default, is also passed to every child loaded below,
            // so the whole subtree shares one handle.
            SetHandle(Acihandle);      
            // Visits each attribute of the current element once, in document order. That order
            // matters for rn, which reads dn as it stands when rn is met.
            while (r.MoveToNextAttribute()) 
			{
    			// Each attribute has its own try, so one bad value diverts only that attribute and
    			// the loop carries on with the next one.
    			try
    			{
					// The match is exact and case-sensitive, so an attribute spelled "BytesAvg" or
					// "bytesavg" falls to the default branch and is stored in xtraProperty instead
					// of a field.
					switch (r.Name) {
						case "bytesAvg":
							// The conversion runs before the assignment, so when it throws the
							// field keeps its old value and only the catch below records the text.
							this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesCum":
							this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMax":
							this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMin":
							this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesPer":
							this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesRate":
							this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateAvg":
							this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMax":
							this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMin":
							this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateSpct":
							// "65535" loads; "65536" or "-1" throws and leaves bytesRateSpct
							// unchanged.
							this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							// A string attribute is copied with no parsing, so this branch cannot
							// fail on its value.
							this.bytesRateThr = r.Value;
							break;
						case "bytesRateTr":
							this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesSpct":
							this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesThr":
							this.bytesThr = r.Value;
							break;
						case "bytesTr":
							// ToInt64 accepts a leading minus sign, so "-250" loads here while the
							// same text would fail for bytesCum.
							this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn is set as soon as its attribute is met. An rn attribute appearing
							// later in the same element can then derive its value from it.
							this.dn = r.Value;
							break;
						case "index":
							// index must fit a ushort. "65536" throws, leaving index, and
							// therefore MakeRn's result, at its previous value.
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							// Uses ToUInt32, so the accepted range is 0 to 4294967295; anything
							// else goes to xtraProperty.
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "pktsAvg":
							this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsCum":
							this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMax":
							this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMin":
							this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsPer":
							this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsRate":
							this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateAvg":
							this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMax":
							this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMin":
							this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateSpct":
							this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsRateThr":
							this.pktsRateThr = r.Value;
							break;
						case "pktsRateTr":
							this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsSpct":
							this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsThr":
							this.pktsThr = r.Value;
							break;
						case "pktsTr":
							this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// An empty rn is rebuilt from dn only if a dn attribute came earlier
							// in this element or dn was already set. For example, dn
							// "topology/pod-1/HDcoppAllow1mo-3" gives rn "HDcoppAllow1mo-3". If rn
							// is met first with dn still empty, rn stays the empty text. A missing
							// rn attribute leaves rn untouched.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							// status is copied as text; its pattern in StatusMeta is not checked
							// here.
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept rather than dropped, keyed by
							// Utils.FirstCharUpper of the name. Any exception from Add falls to
							// the catch, which stores the same entry through the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
    			}
    			catch 
    			{
    			    // Keeps the raw text for any attribute whose handling threw. For example,
    			    // cnt="70000" leaves cnt unchanged and puts "70000" into xtraProperty under
    			    // the key made from "cnt".
    			    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
    			}
            }

            // A self-closing element has no child nodes, so reading further would consume the
            // parent's following nodes.
            if (empty) return;
 
            // Runs only for an element with content. Each Read advances one node, and the loop
            // also stops when input ends. Loading again never clears this.child, so new children
            // are appended after any from an earlier load.
            while (r.Read()) 
            {
				// Meeting an end tag here means this element's own closing tag, because each child
				// consumes its own subtree.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped without being stored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Chooses the child's type from the element's name through ClassFactory, so any
                // nested element the factory can create is accepted rather than a fixed set.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so if its load throws, a partly filled
                // child remains in this.child.
                this.child.Add(child);
                // The child reads its own attributes and content with the same handle. If it stops
                // on its own end tag, as this method does, the next Read here moves past that tag.
                child.LoadFromXml(r, Acihandle);
            }
        }

        
        /// <summary>
        /// Make a relative name under parent.
        /// </summary>
        public override string MakeRn()
        {
            string res;
			// The relative name is the fixed prefix plus index in decimal, matching Meta's
			// "HDcoppAllow1mo-{index}". For example, index 3 gives "HDcoppAllow1mo-3", and an
			// unloaded object gives "HDcoppAllow1mo-0".
			res = string.Format("HDcoppAllow1mo-{0}", index.ToString());
            return res;
        }

        /// <summary>
        /// Make an absolute name (distinguish name).
        /// </summary>
        public string MakePDn()
        {
            string res;
			// Returns the fixed text "None" every time; no field, including dn or index, affects
			// the result.
			res = string.Format("None");
            return res;
        }
                        
        /// <summary>
        /// Meta info of the class CoppAllowHist1mo.
        /// </summary>
		#region ClassMeta
		public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist1mo", "coppAllowHist1mo", "HDcoppAllow1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		#endregion
	}
}
////////////////////////////////////////////////
// file end
////////////////////////////////////////////////
