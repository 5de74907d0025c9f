/*
 * Holds one read-only record of flood, multicast and unicast counters, rates and threshold
 * strings, together with the metadata that describes each attribute to the rest of the Aci
 * library. Static AciPropertyMeta fields give every attribute its XML name, CLR type, access kind
 * and optional pattern, and Meta gathers them with the class name and a relative-name format built
 * on index. The private fields of an instance are set only by LoadFromXml, which copies each
 * attribute of the current element into a field, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds nested objects through ClassFactory. WriteXml turns the same
 * fields back into attributes, and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    /// <summary>
    /// Exposes getters only, so callers read values produced by LoadFromXml; dn, rn, status, child,
    /// xtraProperty and dirtyMask0 come from the base type.
    /// </summary>
    public class EqptEgrBytesHist1h: ManagedObject {
        /// <summary>
        /// Holds the same single "admin" entry that Meta is given, but as a separate array, so
        /// editing this public array does not change the list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};

        #region Property Meta
		/// <summary>
		/// Each AciPropertyMeta below passes its arguments in the same order: attribute name, XML
		/// attribute name, CLR type, version, access kind, min, max, pattern, named bit-mask values
		/// and instance range. Cnt is a ushort, so the cnt field cannot hold a count above 65535.
		/// Every entry in this class uses the instance range "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( 
			"Cnt", // Name
			"cnt", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// Dn and Rn are the only entries given numeric Min and Max values, 0 and 256; every other
		/// entry passes null for both.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( 
			"Dn", // Name
			"dn", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			0, // Min
			256, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// The Flood group has nine entries (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr). The
		/// Multicast and Unicast groups below also have RateAvg, RateMax, RateMin, RateSpct,
		/// RateThr and RateTr, which gives them fifteen entries each.
		/// </summary>
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta( 
			"FloodAvg", // Name
			"floodAvg", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta( 
			"FloodCum", // Name
			"floodCum", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta( 
			"FloodMax", // Name
			"floodMax", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta( 
			"FloodMin", // Name
			"floodMin", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta( 
			"FloodPer", // Name
			"floodPer", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta( 
			"FloodRate", // Name
			"floodRate", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// Spct entries are ushort, the same width as Cnt and Index. LoadFromXml parses them with
		/// XmlConvert.ToUInt16, so a value such as -1 or 65536 fails to parse and is kept in
		/// xtraProperty instead.
		/// </summary>
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta( 
			"FloodSpct", // Name
			"floodSpct", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// The pattern is a list of 58 names. It allows up to 57 names, each followed by a comma,
		/// and then at most one more name without a comma, so a value holds at most 58 names. For
		/// example, "maxCrit,avgWarn" matches as one repeated group "maxCrit," followed by the
		/// final "avgWarn". The same pattern text is repeated for every Thr entry in this class.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta( 
			"FloodThr", // Name
			"floodThr", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// FloodTr, MulticastTr and UnicastTr are signed long, unlike the unsigned Avg, Cum, Max,
		/// Min and Per counters, so a value such as -12 parses through XmlConvert.ToInt64 without
		/// error.
		/// </summary>
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta( 
			"FloodTr", // Name
			"floodTr", // XML Name
			typeof(long), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// Index is the one entry with Naming access. It fills {index} in Meta's Rn Format, and
		/// MakeRn reads the same field.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta( 
			"Index", // Name
			"index", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.Naming, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// LastCollOffset is the only uint property. It is parsed with XmlConvert.ToUInt32, so it
		/// accepts 0 through 4294967295 and anything outside that range goes to xtraProperty.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( 
			"LastCollOffset", // Name
			"lastCollOffset", // XML Name
			typeof(uint), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// The pattern describes a timestamp: a four-digit year, a month 01 to 12, a two-digit day,
		/// 'T', hours 00 to 23, minutes and seconds. After that come an optional three-digit
		/// fraction after a dot and an optional offset written with a plus sign. ModTs is the only
		/// entry whose bit-mask array is not empty; it names defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( 
			"ModTs", // Name
			"modTs", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", // Regex
			new String[] { "defaultValue", "never",  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta( 
			"MulticastAvg", // Name
			"multicastAvg", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta( 
			"MulticastCum", // Name
			"multicastCum", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta( 
			"MulticastMax", // Name
			"multicastMax", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta( 
			"MulticastMin", // Name
			"multicastMin", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta( 
			"MulticastPer", // Name
			"multicastPer", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta( 
			"MulticastRate", // Name
			"multicastRate", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// RateAvg, RateMax and RateMin are doubles, while the matching Avg, Max and Min entries
		/// are ulong. Converting between the two groups would need an explicit cast.
		/// </summary>
		public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta( 
			"MulticastRateAvg", // Name
			"multicastRateAvg", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta( 
			"MulticastRateMax", // Name
			"multicastRateMax", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta( 
			"MulticastRateMin", // Name
			"multicastRateMin", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta( 
			"MulticastRateSpct", // Name
			"multicastRateSpct", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta( 
			"MulticastRateThr", // Name
			"multicastRateThr", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// MulticastRateTr and UnicastRateTr are doubles, whereas MulticastTr and UnicastTr are
		/// long. The field, the getter and the XmlConvert parse call for each attribute all follow
		/// the type declared here, so changing one means changing all three.
		/// </summary>
		public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta( 
			"MulticastRateTr", // Name
			"multicastRateTr", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta( 
			"MulticastSpct", // Name
			"multicastSpct", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta( 
			"MulticastThr", // Name
			"multicastThr", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta( 
			"MulticastTr", // Name
			"multicastTr", // XML Name
			typeof(long), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// RepIntvEnd and RepIntvStart use ModTs's timestamp pattern but have no named bit-mask
		/// values. They are kept as plain strings and are never parsed into a date type in this
		/// class.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( 
			"RepIntvEnd", // Name
			"repIntvEnd", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( 
			"RepIntvStart", // Name
			"repIntvStart", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// When rn is empty, both WriteXml and LoadFromXml derive it from dn, as long as dn is set.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( 
			"Rn", // Name
			"rn", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			0, // Min
			256, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
		/// and deleted, joined by commas; "created,modified" matches as one repeated group followed
		/// by the final word.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( 
			"Status", // Name
			"status", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadWrite, // Access
			 null, // Min
			 null, // Max
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", // Regex 
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		/// <summary>
		/// The Unicast group repeats the Multicast group's fifteen entries with the same types,
		/// access kinds and threshold pattern.
		/// </summary>
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta( 
			"UnicastAvg", // Name
			"unicastAvg", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta( 
			"UnicastCum", // Name
			"unicastCum", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta( 
			"UnicastMax", // Name
			"unicastMax", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta( 
			"UnicastMin", // Name
			"unicastMin", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta( 
			"UnicastPer", // Name
			"unicastPer", // XML Name
			typeof(ulong), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta( 
			"UnicastRate", // Name
			"unicastRate", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta( 
			"UnicastRateAvg", // Name
			"unicastRateAvg", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta( 
			"UnicastRateMax", // Name
			"unicastRateMax", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta( 
			"UnicastRateMin", // Name
			"unicastRateMin", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta( 
			"UnicastRateSpct", // Name
			"unicastRateSpct", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta( 
			"UnicastRateThr", // Name
			"unicastRateThr", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta( 
			"UnicastRateTr", // Name
			"unicastRateTr", // XML Name
			typeof(double), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta( 
			"UnicastSpct", // Name
			"unicastSpct", // XML Name
			typeof(ushort), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta( 
			"UnicastThr", // Name
			"unicastThr", // XML Name
			typeof(string), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta( 
			"UnicastTr", // Name
			"unicastTr", // XML Name
			typeof(long), // Property Type
			_VersionMeta.Version102j, // Version
			AciPropertyMeta.AccessType.ReadOnly, // Access
			 null, // Min
			 null, // Max
			null, // Regex
			new String[] {  }, //Bit mask
			new String[] { "0-4294967295", }); // Number of Instance
		#endregion // Property Meta

		/// <summary>
		/// Gives the library the class name, the element name, the relative-name format
		/// "HDeqptEgrBytes1h-{index}", OutputOnly access, no categories and the admin privilege. It
		/// also lists all 48 property entries in alphabetical order. childAction is written and
		/// read as an attribute but has no entry in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"EqptEgrBytesHist1h", // Class Name
			"eqptEgrBytesHist1h", // Rn 
			"HDeqptEgrBytes1h-{index}", // Rn Format 
			_VersionMeta.Version102j, // Version
			AciMoMeta.AccessType.OutputOnly, // Access
			new String[] {  }, // Categories
			// Access Priviledges
			new String[] { 
				"admin",  }, 

			// Properties
			new AciPropertyMeta[] {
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
			 MulticastRateAvgMeta, 
			 MulticastRateMaxMeta, 
			 MulticastRateMinMeta, 
			 MulticastRateSpctMeta, 
			 MulticastRateThrMeta, 
			 MulticastRateTrMeta, 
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
			 UnicastRateAvgMeta, 
			 UnicastRateMaxMeta, 
			 UnicastRateMinMeta, 
			 UnicastRateSpctMeta, 
			 UnicastRateThrMeta, 
			 UnicastRateTrMeta, 
			 UnicastSpctMeta, 
			 UnicastThrMeta, 
			 UnicastTrMeta, 
			}
		);

        #region Property Definition
		/// <summary>
		/// Fields from here hold their type defaults (0, 0.0 or null) until LoadFromXml parses a
		/// matching attribute; a failed parse leaves the earlier value in place. childAction is the
		/// only one with neither a public getter nor property metadata.
		/// </summary>
		private string childAction;
		/// <summary>
		/// cnt, the Spct values and index share the ushort range of 0 to 65535.
		/// </summary>
		private ushort cnt;
		private ulong floodAvg;
		private ulong floodCum;
		private ulong floodMax;
		private ulong floodMin;
		private ulong floodPer;
		private double floodRate;
		private ushort floodSpct;
		/// <summary>
		/// Threshold strings are stored exactly as read; LoadFromXml does not apply FloodThrMeta's
		/// pattern when it assigns them.
		/// </summary>
		private string floodThr;
		private long floodTr;
		/// <summary>
		/// MakeRn reads index. For an object built by a constructor it stays 0, which gives the
		/// name "HDeqptEgrBytes1h-0".
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		/// <summary>
		/// modTs, repIntvEnd and repIntvStart stay strings, so WriteXml returns the same text that
		/// LoadFromXml read.
		/// </summary>
		private string modTs;
		private ulong multicastAvg;
		private ulong multicastCum;
		private ulong multicastMax;
		private ulong multicastMin;
		private ulong multicastPer;
		private double multicastRate;
		private double multicastRateAvg;
		private double multicastRateMax;
		private double multicastRateMin;
		private ushort multicastRateSpct;
		private string multicastRateThr;
		/// <summary>
		/// Double, matching MulticastRateTrMeta, while multicastTr below is long.
		/// </summary>
		private double multicastRateTr;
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
		private double unicastRateAvg;
		private double unicastRateMax;
		private double unicastRateMin;
		private ushort unicastRateSpct;
		private string unicastRateThr;
		/// <summary>
		/// Double like multicastRateTr, while unicastTr below is long.
		/// </summary>
		private double unicastRateTr;
		private ushort unicastSpct;
		private string unicastThr;
		private long unicastTr;
		#endregion // Property Definition

		/// <summary>
		/// MarkDirty copies this whole value into dirtyMask0; it is the only use of the constant in
		/// this class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates a detached object with every field at its default; its data arrives later
        /// through LoadFromXml.
        /// </summary>
        public EqptEgrBytesHist1h()	{
        }

        public EqptEgrBytesHist1h(ManagedObject pMo) {
            // Links the object to pMo in both directions. The parent reference is set first and
            // pMo then adds this object, so the object already has its parent when it is
            // registered.
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Marks the ManagedObject as dirty.
		/// </summary>
        public override void MarkDirty() {
            // Replaces dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so bits outside that
            // constant are cleared. Nothing else in this class writes the mask.
            dirtyMask0 = FLD_MASK0;
        } 

        #region Property Accessor
		/// <summary>
		/// Protected internal, so only this assembly and derived types can read childAction; every
		/// other value has a public getter.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }

		/// <summary>
		/// Getters only. The fields are private and have no setters, so within this class
		/// LoadFromXml is the only code that changes them.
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
		#endregion  // Property Accessor

		/// <summary>
		/// Adds mo to the inherited child collection, the same collection that LoadFromXml fills
		/// from nested elements.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			// The cast matches the AciBase items that LoadFromXml adds to this collection.
			child.Add((AciBase)mo);
		}

		// From MO or ManagedObject
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name eqptEgrBytesHist1h, which matches the Rn string given to Meta,
            // and passes the option through unchanged.
            WriteXml(w, "eqptEgrBytesHist1h", option);
        }

		// From ManagedObject
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, an object whose IsDirty is false writes nothing at all, not
            // even an empty element, so its children are skipped too.
            if ( option == WriteXmlOption.Dirty && !IsDirty() ) return;
            // Past the check above, the element is always opened.
            w.WriteStartElement(localName);
			// Every attribute below has this same guard, so with Dirty on a dirty object, or with
			// any option other than All, the element gets no attributes and only its children are
			// written.
			if ( option == WriteXmlOption.All ) {
				// childAction comes first. The remaining attributes follow in the same
				// alphabetical order as Meta's property list.
				w.WriteAttributeString("childAction", childAction);
			}
			if ( option == WriteXmlOption.All ) {
				// XmlConvert.ToString formats numbers the same way regardless of culture, which is
				// the form the XmlConvert parse calls in LoadFromXml expect on the way back in.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if ( option == WriteXmlOption.All ) {
				// dn comes from the inherited field and is written as stored; it is the input to
				// the rn fallback further down.
				w.WriteAttributeString("dn", dn);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodThr", floodThr);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
			}
			if ( option == WriteXmlOption.All ) {
				// index is written as its own attribute even though it also appears inside rn, so
				// a reader can recover it without parsing rn.
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if ( option == WriteXmlOption.All ) {
				// modTs and the other timestamp strings are written as stored, without
				// reformatting or a check against their patterns.
				w.WriteAttributeString("modTs", modTs);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateThr", multicastRateThr);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastThr", multicastThr);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if ( option == WriteXmlOption.All ) {
				// If rn is empty and dn is set, rn is taken from dn. The pattern skips from the
				// start to the last '/' that is not inside square brackets: '[' pushes the group
				// d, ']' pops it, and (?(d)(?!)) rejects any slash reached while d is still open.
				// For dn "a/x-[c/d]", the greedy match first tries the bracketed slash, fails and
				// backs up to the first slash, so rn becomes "x-[c/d]". A dn with no such slash is
				// returned unchanged, and the rn field itself is not modified.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
			}
			if ( option == WriteXmlOption.All ) {
				// status is written as held in the inherited field, for example
				// "created,modified". LoadFromXml stores it the same way, without checking
				// StatusMeta's pattern.
				w.WriteAttributeString("status", status);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateThr", unicastRateThr);
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			}
			if ( option == WriteXmlOption.All ) {
				w.WriteAttributeString("unicastThr", unicastThr);
			}
			if ( option == WriteXmlOption.All ) {
				// unicastTr is the last attribute, so all attribute writes are done before any
				// child content starts.
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			}
            
            // Children go inside this element after all attributes, because XmlWriter does not
            // accept attributes once child content has begun. The option is passed on so each
            // child applies the same rule.
            childWriteXml(w, option);
            // Closes the element opened above; if nothing was written inside it, XmlWriter may
            // emit the short empty-element form.
            w.WriteEndElement();
        }

		// From ManagedObject
        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because IsEmptyElement reports false once
            // the reader is positioned on an attribute rather than on the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is passed to each child's LoadFromXml below, so a whole subtree
            // shares it.
            SetHandle(Acihandle);
            // Visits every attribute of the current element. The reader is left on the last
            // attribute, and Read further down moves it on to the element's content.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a bad value affects only that attribute and
                // parsing continues with the next one.
                try {
                    switch (r.Name) {
						#region Attribute
						case "childAction": {
							this.childAction = r.Value;
							break;
						}
						case "cnt": {
							// A value out of ushort range, for example "70000", makes ToUInt16
							// throw. The catch then stores "70000" in xtraProperty under "Cnt",
							// and cnt keeps its earlier value.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "dn": {
							// dn must arrive before rn in the element for the empty-rn fallback in
							// the rn case to see it.
							this.dn = r.Value;
							break;
						}
						case "floodAvg": {
							this.floodAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "floodCum": {
							this.floodCum = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "floodMax": {
							this.floodMax = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "floodMin": {
							this.floodMin = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "floodPer": {
							this.floodPer = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "floodRate": {
							this.floodRate = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "floodSpct": {
							this.floodSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "floodThr": {
							// Stored as read, without applying FloodThrMeta's pattern; the other
							// Thr cases do the same.
							this.floodThr = r.Value;
							break;
						}
						case "floodTr": {
							this.floodTr = XmlConvert.ToInt64(r.Value);
							break;
						}
						case "index": {
							// index is parsed like cnt, so "65536" or a non-number ends up in
							// xtraProperty and MakeRn keeps using the earlier index.
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "lastCollOffset": {
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						}
						case "modTs": {
							this.modTs = r.Value;
							break;
						}
						case "multicastAvg": {
							this.multicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "multicastCum": {
							this.multicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "multicastMax": {
							this.multicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "multicastMin": {
							this.multicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "multicastPer": {
							this.multicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "multicastRate": {
							this.multicastRate = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "multicastRateAvg": {
							this.multicastRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "multicastRateMax": {
							this.multicastRateMax = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "multicastRateMin": {
							this.multicastRateMin = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "multicastRateSpct": {
							this.multicastRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "multicastRateThr": {
							this.multicastRateThr = r.Value;
							break;
						}
						case "multicastRateTr": {
							this.multicastRateTr = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "multicastSpct": {
							this.multicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "multicastThr": {
							this.multicastThr = r.Value;
							break;
						}
						case "multicastTr": {
							this.multicastTr = XmlConvert.ToInt64(r.Value);
							break;
						}
						case "repIntvEnd": {
							this.repIntvEnd = r.Value;
							break;
						}
						case "repIntvStart": {
							this.repIntvStart = r.Value;
							break;
						}
						case "rn": {
							// An empty rn attribute is replaced with the part of dn after its last
							// slash outside brackets, using the same pattern as WriteXml; dn
							// "a/x-[c/d]" gives "x-[c/d]". This only works if dn was read earlier
							// in the same element or set before the call. Otherwise dn is empty or
							// null here, and rn keeps the empty string.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						}
						case "status": {
							// Kept as read. It is the only attribute whose metadata marks it
							// ReadWrite.
							this.status = r.Value;
							break;
						}
						case "unicastAvg": {
							this.unicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "unicastCum": {
							this.unicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "unicastMax": {
							this.unicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "unicastMin": {
							this.unicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "unicastPer": {
							this.unicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "unicastRate": {
							this.unicastRate = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "unicastRateAvg": {
							this.unicastRateAvg = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "unicastRateMax": {
							this.unicastRateMax = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "unicastRateMin": {
							this.unicastRateMin = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "unicastRateSpct": {
							this.unicastRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "unicastRateThr": {
							this.unicastRateThr = r.Value;
							break;
						}
						case "unicastRateTr": {
							this.unicastRateTr = XmlConvert.ToDouble(r.Value);
							break;
						}
						case "unicastSpct": {
							this.unicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						}
						case "unicastThr": {
							this.unicastThr = r.Value;
							break;
						}
						case "unicastTr": {
							this.unicastTr = XmlConvert.ToInt64(r.Value);
							break;
						}
						#endregion // Attribute
						default: {
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so "foo" becomes "Foo". If Add throws, the catch below
                            // stores the value through the indexer instead, so the attribute is
                            // still kept.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					}
				} catch {
					// The bare catch handles both failed numeric parses and a failed Add. The raw
					// text is always kept under the upper-cased name, and the field for that
					// attribute is left unchanged.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // For an element written in short empty form, there is no content or end tag to read,
            // so returning here keeps the reader from consuming the parent's next node.
            if (isEmpty) return;
            // Reads content nodes until this element's end tag or the end of input.
            while (r.Read()) {
                switch (r.NodeType) {
                    case XmlNodeType.EndElement:
                        // Stops at this element's end tag and leaves the reader on it, which lets
                        // a parent's loop continue from the next node.
                        return;
                    case XmlNodeType.Element:
                        // The child's type is chosen from its element name alone; the child's
                        // attributes are read by its own LoadFromXml.
                        AciBase nextAci = ClassFactory.CreateObject(r.Name);
						// The child is added before it loads, so it is already in the collection
						// even if its own loading stops partway.
						child.Add(nextAci);
						// This loop relies on the child's LoadFromXml leaving the reader at the
						// child's end, so that the next Read reaches this element's next node.
						nextAci.LoadFromXml(r, Acihandle);
                        break;
                    default:
                        // Text, whitespace, comments and other node types between children are
                        // skipped.
                        break;
                }
            }
        } // end of LoadFromXml function
		public override string MakeRn() {
			// Builds the same name as Meta's Rn Format; index 7 gives "HDeqptEgrBytes1h-7". It
			// reads only index, so it does not look at rn or dn.
			return string.Format("HDeqptEgrBytes1h-{0}",index.ToString());
		}		
		public string MakePDn() {
			// Returns the fixed text "None" for every instance. The format string has no
			// placeholders, so string.Format returns it as written.
			return string.Format(@"None");
		}		
    } // end of EqptEgrBytesHist1h  class
} // end of namespace Calranex.Aci   
