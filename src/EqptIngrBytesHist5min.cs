/*
 * Holds one set of read-only counters, rates, threshold strings and trend values, grouped under
 * unicast, multicast and flood names, together with naming, timestamp and interval values. The
 * static meta objects record each attribute's XML name, type, access and allowed pattern, and Meta
 * bundles them with the relative-name pattern that MakeRn fills from index. Within this class the
 * private fields are assigned only by LoadFromXml, which parses attributes into them, keeps
 * unknown or unparsable ones in xtraProperty and builds nested elements as children through
 * ClassFactory. WriteXml writes the same attribute names back, and a new instance reports zeros
 * and nulls until it has been loaded.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    ///<summary>
    ///Network Traffic Incoming Bytes five minute averages
    ///This class contains the metadata and methods to manipulate/retrieve parameters in EqptIngrBytesHist5min (eqptIngrBytesHist5min)
    ///</summary>
    public class EqptIngrBytesHist5min : ManagedObject
    {
        /// <summary>
        /// Access prvilege
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// This value indicates admin status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Describes the read-only dn attribute, whose dn field comes from the base class; with
        /// RnMeta it is the only meta here passing 0 and 256 where the others pass null, and
        /// WriteXml and LoadFromXml both derive rn from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPFloodBits5min value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPFloodBits1d value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Max tenMADAPFloodBits1d value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Min tenMADAPFloodBits1d value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPFloodBits5min value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rate of flood subject to the periodic sampling based accounting
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Percentage tenMADAPFloodBits1d threshold value for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPFloodBits1d threshold status for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend tenMADAPFloodBits1d status for flood
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This value indicates current index.
        /// This is a naming property of this managed object.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// A collection sync status field that indicates the time offset in seconds between data collections done on different LCs of the same system. The GUIs can use this offset to determine if the data is collected within an acceptable time limit , or if it is out of sync and may cause misleading statistics due to time lag
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The up time associated with the object
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPMcastBits5min value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPMcastBits1d value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Max tenMADAPMcastBits1d value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Min tenMADAPMcastBits1d value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPMcastBits5min value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rate of multicast subject to the periodic sampling based accounting
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Max tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Min tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Percentage tenMADAPIngrPkts5min threshold value for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPIngrPkts5min threshold status for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend tenMADAPIngrPkts5min threshold status for multicastRate
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Percentage tenMADAPMcastBits1d threshold value for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPMcastBits1d threshold status for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend tenMADAPMcastBits1d threshold status for multicast
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// End time of repisode
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Start Time of reporting interval
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// A rn mo naming property
        /// This is a mandatory naming property of this managed object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This value indicates admin status. A user change the status to \"modified\" state to modify values of a managed objects and change the status to \"deleted\" to remove  the managed object instance from the system.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Max tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Min tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPIngrPkts5min value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The rate of unicast subject to the periodic sampling based accounting
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Max tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Min tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Percentage tenMADAPIngrPkts5min threshold value for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPIngrPkts5min threshold status for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend tenMADAPIngrPkts5min threshold status for unicastRate
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Percentage tenMADAPFInstPortYrT1d threshold value for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// tenMADAPFInstPortYrT1d threshold status for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Trend tenMADAPFInstPortYrT1d threshold status for unicast
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the class together: the element name eqptIngrBytesHist5min that WriteXml uses, the
        /// relative-name pattern HDeqptIngrBytes5min-{index} that MakeRn fills (index 7 gives
        /// HDeqptIngrBytes5min-7), output-only access, the admin privilege also listed in
        /// AccessPrivilege, and every property meta above in alphabetical order. Because WriteXml
        /// and LoadFromXml name each attribute by hand, adding an attribute means adding its meta
        /// here as well as a field, a getter, a WriteXml line and a LoadFromXml case.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist5min", "eqptIngrBytesHist5min", "HDeqptIngrBytes5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });
        /// <summary>
        /// Hides the base member of the same name with new, so code holding this object through a
        /// ManagedObject reference reads the base member rather than this field.
        /// </summary>
        protected internal new string ChildAction { get { return childAction; } }
        /// <summary>
        /// Null until a childAction attribute is loaded; WriteXml writes it first, ahead of the
        /// alphabetically ordered attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// This value indicates admin status.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads; a larger value such as 70000
        /// throws, and the field keeps its previous value while the raw text goes to xtraProperty
        /// under Cnt.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Average tenMADAPFloodBits5min value for flood
        /// </summary>
        public ulong FloodAvg { get { return floodAvg; } }
        /// <summary>
        /// Like the other ulong counters, filled by XmlConvert.ToUInt64, which rejects negative
        /// text such as -1 and anything above 18446744073709551615; a rejected value leaves the
        /// field unchanged, zero on a new object.
        /// </summary>
        private ulong floodAvg;
        /// <summary>
        /// Average tenMADAPFloodBits1d value for flood
        /// </summary>
        public ulong FloodCum { get { return floodCum; } }
        /// <summary>
        /// Only LoadFromXml assigns it, and a missing floodCum attribute leaves it untouched, so on
        /// a fresh object zero cannot be told apart from an absent value.
        /// </summary>
        private ulong floodCum;
        /// <summary>
        /// Max tenMADAPFloodBits1d value for flood
        /// </summary>
        public ulong FloodMax { get { return floodMax; } }
        private ulong floodMax;
        /// <summary>
        /// Min tenMADAPFloodBits1d value for flood
        /// </summary>
        public ulong FloodMin { get { return floodMin; } }
        /// <summary>
        /// Max, min and average are loaded independently; nothing here checks that floodMin is not
        /// above floodMax or that floodAvg lies between them.
        /// </summary>
        private ulong floodMin;
        /// <summary>
        /// tenMADAPFloodBits5min value for flood
        /// </summary>
        public ulong FloodPer { get { return floodPer; } }
        private ulong floodPer;
        /// <summary>
        /// The rate of flood subject to the periodic sampling based accounting
        /// </summary>
        public double FloodRate { get { return floodRate; } }
        private double floodRate;
        /// <summary>
        /// Percentage tenMADAPFloodBits1d threshold value for flood
        /// </summary>
        public ushort FloodSpct { get { return floodSpct; } }
        /// <summary>
        /// A ushort like cnt, so a percentage above 65535 or with a fraction such as 12.5 fails
        /// ToUInt16 and is kept only in xtraProperty as FloodSpct.
        /// </summary>
        private ushort floodSpct;
        /// <summary>
        /// tenMADAPFloodBits1d threshold status for flood
        /// </summary>
        public string FloodThr { get { return floodThr; } }
        /// <summary>
        /// Copied from the attribute without checking FloodThrMeta's pattern, which describes a
        /// comma-separated list of the listed names such as avgMajor,rateHigh; any text, including
        /// an empty string, is stored as given.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// Trend tenMADAPFloodBits1d status for flood
        /// </summary>
        public long FloodTr { get { return floodTr; } }
        /// <summary>
        /// Signed 64-bit, unlike the ulong counters, so negative text such as -12 loads, while text
        /// with a fraction such as 1.5 fails ToInt64 and goes to xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// This value indicates current index.
        /// This is a naming property of this managed object.
        /// </summary>
        public ushort Index { get { return index; } }
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name and WriteXml also writes it
        /// as its own attribute; the ushort parse limits it to 0 to 65535, and a new object reports
        /// 0.
        /// </summary>
        private ushort index;
        /// <summary>
        /// A collection sync status field that indicates the time offset in seconds between data collections done on different LCs of the same system. The GUIs can use this offset to determine if the data is collected within an acceptable time limit , or if it is out of sync and may cause misleading statistics due to time lag
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Parsed with ToUInt32, so 0 to 4294967295 loads; the uint cast in WriteXml changes
        /// nothing because the field is already uint.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The up time associated with the object
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Kept as raw text; ModTsMeta's pattern describes year-month-day, a T, hours, minutes and
        /// seconds with optional milliseconds and a +hh:mm offset, and the meta also lists
        /// defaultValue and never, but LoadFromXml stores whatever text arrives.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Average tenMADAPMcastBits5min value for multicast
        /// </summary>
        public ulong MulticastAvg { get { return multicastAvg; } }
        /// <summary>
        /// The multicast fields repeat the flood layout field for field: ulong counters through
        /// ToUInt64, a double rate, a ushort percentage, a string threshold and a long trend, plus
        /// extra rate statistics.
        /// </summary>
        private ulong multicastAvg;
        /// <summary>
        /// Average tenMADAPMcastBits1d value for multicast
        /// </summary>
        public ulong MulticastCum { get { return multicastCum; } }
        private ulong multicastCum;
        /// <summary>
        /// Max tenMADAPMcastBits1d value for multicast
        /// </summary>
        public ulong MulticastMax { get { return multicastMax; } }
        private ulong multicastMax;
        /// <summary>
        /// Min tenMADAPMcastBits1d value for multicast
        /// </summary>
        public ulong MulticastMin { get { return multicastMin; } }
        private ulong multicastMin;
        /// <summary>
        /// tenMADAPMcastBits5min value for multicast
        /// </summary>
        public ulong MulticastPer { get { return multicastPer; } }
        private ulong multicastPer;
        /// <summary>
        /// The rate of multicast subject to the periodic sampling based accounting
        /// </summary>
        public double MulticastRate { get { return multicastRate; } }
        /// <summary>
        /// Double, so it holds fractional rates that the ulong multicast counters cannot; it is
        /// parsed and written the same way as floodRate.
        /// </summary>
        private double multicastRate;
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public double MulticastRateAvg { get { return multicastRateAvg; } }
        /// <summary>
        /// The rate statistics are doubles, unlike the ulong counters, so negative or fractional
        /// text such as -0.5 loads without error.
        /// </summary>
        private double multicastRateAvg;
        /// <summary>
        /// Max tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public double MulticastRateMax { get { return multicastRateMax; } }
        private double multicastRateMax;
        /// <summary>
        /// Min tenMADAPIngrPkts5min value for multicastRate
        /// </summary>
        public double MulticastRateMin { get { return multicastRateMin; } }
        private double multicastRateMin;
        /// <summary>
        /// Percentage tenMADAPIngrPkts5min threshold value for multicastRate
        /// </summary>
        public ushort MulticastRateSpct { get { return multicastRateSpct; } }
        /// <summary>
        /// A ushort although its neighbours are doubles, so a fractional percentage fails ToUInt16
        /// here and is kept only in xtraProperty as MulticastRateSpct.
        /// </summary>
        private ushort multicastRateSpct;
        /// <summary>
        /// tenMADAPIngrPkts5min threshold status for multicastRate
        /// </summary>
        public string MulticastRateThr { get { return multicastRateThr; } }
        private string multicastRateThr;
        /// <summary>
        /// Trend tenMADAPIngrPkts5min threshold status for multicastRate
        /// </summary>
        public double MulticastRateTr { get { return multicastRateTr; } }
        /// <summary>
        /// Unlike floodTr and multicastTr, this trend is a double, so 1.5 loads here but would fail
        /// for those long trends; LoadFromXml and WriteXml both treat it as double.
        /// </summary>
        private double multicastRateTr;
        /// <summary>
        /// Percentage tenMADAPMcastBits1d threshold value for multicast
        /// </summary>
        public ushort MulticastSpct { get { return multicastSpct; } }
        private ushort multicastSpct;
        /// <summary>
        /// tenMADAPMcastBits1d threshold status for multicast
        /// </summary>
        public string MulticastThr { get { return multicastThr; } }
        private string multicastThr;
        /// <summary>
        /// Trend tenMADAPMcastBits1d threshold status for multicast
        /// </summary>
        public long MulticastTr { get { return multicastTr; } }
        /// <summary>
        /// Long, like floodTr and unicastTr; changing any trend's type has to be matched in both
        /// the LoadFromXml parse call and the WriteXml conversion.
        /// </summary>
        private long multicastTr;
        /// <summary>
        /// End time of repisode
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// Raw text, paired with repIntvStart; nothing in this class compares the two, so an end
        /// earlier than the start loads unchanged.
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// Start Time of reporting interval
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        private string repIntvStart;
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for unicast
        /// </summary>
        public ulong UnicastAvg { get { return unicastAvg; } }
        /// <summary>
        /// The unicast fields mirror the multicast set one for one, including the rate statistics
        /// that flood lacks.
        /// </summary>
        private ulong unicastAvg;
        /// <summary>
        /// Average tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public ulong UnicastCum { get { return unicastCum; } }
        private ulong unicastCum;
        /// <summary>
        /// Max tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public ulong UnicastMax { get { return unicastMax; } }
        private ulong unicastMax;
        /// <summary>
        /// Min tenMADAPIngrPkts1d value for unicast
        /// </summary>
        public ulong UnicastMin { get { return unicastMin; } }
        private ulong unicastMin;
        /// <summary>
        /// tenMADAPIngrPkts5min value for unicast
        /// </summary>
        public ulong UnicastPer { get { return unicastPer; } }
        private ulong unicastPer;
        /// <summary>
        /// The rate of unicast subject to the periodic sampling based accounting
        /// </summary>
        public double UnicastRate { get { return unicastRate; } }
        private double unicastRate;
        /// <summary>
        /// Average tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public double UnicastRateAvg { get { return unicastRateAvg; } }
        private double unicastRateAvg;
        /// <summary>
        /// Max tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public double UnicastRateMax { get { return unicastRateMax; } }
        private double unicastRateMax;
        /// <summary>
        /// Min tenMADAPIngrPkts5min value for unicastRate
        /// </summary>
        public double UnicastRateMin { get { return unicastRateMin; } }
        private double unicastRateMin;
        /// <summary>
        /// Percentage tenMADAPIngrPkts5min threshold value for unicastRate
        /// </summary>
        public ushort UnicastRateSpct { get { return unicastRateSpct; } }
        private ushort unicastRateSpct;
        /// <summary>
        /// tenMADAPIngrPkts5min threshold status for unicastRate
        /// </summary>
        public string UnicastRateThr { get { return unicastRateThr; } }
        private string unicastRateThr;
        /// <summary>
        /// Trend tenMADAPIngrPkts5min threshold status for unicastRate
        /// </summary>
        public double UnicastRateTr { get { return unicastRateTr; } }
        private double unicastRateTr;
        /// <summary>
        /// Percentage tenMADAPFInstPortYrT1d threshold value for unicast
        /// </summary>
        public ushort UnicastSpct { get { return unicastSpct; } }
        private ushort unicastSpct;
        /// <summary>
        /// tenMADAPFInstPortYrT1d threshold status for unicast
        /// </summary>
        public string UnicastThr { get { return unicastThr; } }
        private string unicastThr;
        /// <summary>
        /// Trend tenMADAPFInstPortYrT1d threshold status for unicast
        /// </summary>
        public long UnicastTr { get { return unicastTr; } }
        /// <summary>
        /// Last backing field; each one is assigned only in LoadFromXml and the getters above only
        /// read them, so after construction this class changes them only by loading XML.
        /// </summary>
        private long unicastTr;
        /// <summary>
        /// Bit mask with the four low bits set (binary 1111), which MarkDirty copies into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Leaves every field at its default and sets no parent; until index is loaded, MakeRn
        /// gives HDeqptIngrBytes5min-0.
        /// </summary>
        public EqptIngrBytesHist5min()
        {
        }

        /// <summary>
        /// Builds an empty object already linked under pMo: first this object records pMo as its
        /// parent, then pMo records this object, so both directions of the link exist before any
        /// data is loaded.
        /// </summary>
        public EqptIngrBytesHist5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 instead of combining with it, so any other bits
        /// previously set in dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills from nested elements, but it
        /// does not call SetParentManagedObject on mo the way the parent-taking constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under eqptIngrBytesHist5min, the name Meta carries; LoadFromXml never checks the
        /// element name, so it reads this output as well as output written under another name by
        /// the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrBytesHist5min",option);
        }

        /// <summary>
        /// Lets the caller choose the element name; the option decides the content, with All
        /// writing every attribute and the children, and Dirty writing nothing for an object
        /// IsDirty reports as clean.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning here also skips childWriteXml, so in this case no descendants are written
            // either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The start tag is opened first because XmlWriter attaches each attribute to the most
            // recently opened element.
            w.WriteStartElement(localName);
            // Only All writes attributes; with Dirty on a dirty object, or any other option, the
            // element appears without attributes and holds only what childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                // Attribute order is childAction first, then the remaining names alphabetically,
                // the same order as the metas in Meta.
                w.WriteAttributeString("childAction", childAction);
                // The uint casts on ushort values select a different XmlConvert.ToString overload
                // but give the same digits, e.g. 5 is written as 5.
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
                // dn is written as stored; when it is null or empty, the rn attribute below cannot
                // be derived from it.
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
                // The double casts are no-ops on double fields; XmlConvert.ToString writes
                // invariant-culture text, so a comma decimal separator from the current culture
                // never appears.
                w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)floodSpct));
                // Threshold strings pass through unchanged, exactly the text LoadFromXml stored.
                w.WriteAttributeString("floodThr",floodThr);
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
                // This method never calls MakeRn; the rn written below is either the stored rn or
                // text cut from dn.
                w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
                w.WriteAttributeString("modTs",modTs);
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
                w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString((double)multicastRateAvg));
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString((double)multicastRateMax));
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString((double)multicastRateMin));
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString((uint)multicastRateSpct));
                w.WriteAttributeString("multicastRateThr",multicastRateThr);
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString((double)multicastRateTr));
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)multicastSpct));
                w.WriteAttributeString("multicastThr",multicastThr);
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
                w.WriteAttributeString("repIntvEnd",repIntvEnd);
                w.WriteAttributeString("repIntvStart",repIntvStart);
                // When rn is empty but dn is set, the pattern matches from the start of dn up to
                // the last slash outside every square-bracket pair, tracking depth with the d
                // balancing group, and deletes that prefix. Example: dn a/b/HDeqptIngrBytes5min-3
                // writes HDeqptIngrBytes5min-3; dn a/b-[x/y] writes b-[x/y], because the inner
                // slash sits at depth one. A dn with no such slash is written whole, and the
                // derived text is not stored back into rn.
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                // status is written as held; StatusMeta allows up to three of created, modified
                // and deleted separated by commas, and it is the only meta here marked ReadWrite.
                w.WriteAttributeString("status", status);
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
                w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString((double)unicastRateAvg));
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString((double)unicastRateMax));
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString((double)unicastRateMin));
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString((uint)unicastRateSpct));
                w.WriteAttributeString("unicastRateThr",unicastRateThr);
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString((double)unicastRateTr));
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)unicastSpct));
                w.WriteAttributeString("unicastThr",unicastThr);
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }

            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has started; the same option is passed on to childWriteXml.
            childWriteXml(w, option);
            // Closes this element; when nothing was written inside it, XmlWriter emits the
            // self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on, first its attributes and then its
        /// nested elements as children. Fields whose attribute is absent keep their current values,
        /// so loading twice into one object mixes old and new data, and the reader must be on the
        /// start tag when this is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes because the reader reports
            // false once it sits on an attribute; a self-closing element would otherwise be
            // treated as having content.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before parsing, and the same handle is passed to every child
            // below, so the whole loaded tree shares it; the default null is passed through as is.
            SetHandle(Acihandle);

            // Visits each attribute once, in document order; an element without attributes skips
            // the loop.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so a bad value loses only that
                // attribute's parse and the loop continues with the next one.
                try
                {
                    // C# string switches compare ordinally and case-sensitively, so an attribute
                    // spelled Cnt instead of cnt falls to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws FormatException for text such as abc and
                            // OverflowException for -1 or 70000; the catch below handles either.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // The rn case relies on dn: if an empty rn arrives before dn in
                            // attribute order, its fallback sees the previous dn value instead of
                            // this one.
                            dn = r.Value;
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            // Accepts XML Schema double text, so 1.5E3 loads as 1500, and INF,
                            // -INF and NaN load as the matching special values.
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // index 3 here makes MakeRn return HDeqptIngrBytes5min-3.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateAvg":
                            multicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMax":
                            multicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMin":
                            multicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateSpct":
                            multicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastRateThr":
                            multicastRateThr = r.Value;
                            break;
                        case "multicastRateTr":
                            multicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn with a dn already loaded is replaced by the part of dn
                            // after its last unbracketed slash, e.g. dn a/b/c gives c; a non-empty
                            // rn, or an empty one with no dn loaded, is stored as given.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored without checking StatusMeta's pattern.
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateAvg":
                            unicastRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMax":
                            unicastRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMin":
                            unicastRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateSpct":
                            unicastRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastRateThr":
                            unicastRateThr = r.Value;
                            break;
                        case "unicastRateTr":
                            unicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // Any attribute name matched by no case above arrives here, including
                        // names that differ from a known one only in letter case.
                        default:
                            // Attributes this class does not model are kept by name, with the
                            // first character upper-cased, so they are not lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from a parse or from the Add above and stores the raw
                    // text through the indexer, which assigns by key rather than adding; e.g.
                    // cnt=70000 leaves cnt unchanged and sets the Cnt entry to 70000.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so the method returns with the
            // reader still within the start tag; the caller's next Read moves past it.
            if (isEmpty) return;

            // From an attribute position, Read moves to the first node inside this element.
            while (r.Read())
            {
                // The first end tag met at this level is this element's own, provided each child's
                // LoadFromXml, like this one, leaves the reader on the child's end tag or
                // self-closing tag.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped, so any text
                // content of this element is discarded.
                if (r.NodeType != XmlNodeType.Element) continue;
                // Only the element name decides what ClassFactory builds; the element's attributes
                // play no part in that choice.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, and nothing here catches a failure, so an
                // exception from its load leaves a partly filled child in the list and propagates
                // out of this method.
                child.Add(ch);
                // The child reads its own attributes and descendants recursively with the same
                // handle.
                ch.LoadFromXml(r, Acihandle);
            }
            // The reader is left on this element's end tag, and the caller's next Read steps past
            // it.
            return;
        }

        /// <summary>
        /// Builds the relative name from index alone, in the HDeqptIngrBytes5min-{index} form
        /// recorded in Meta; index 12 gives HDeqptIngrBytes5min-12.
        /// </summary>
        public override string MakeRn()
        {
            // A ushort formats with no sign or group separators, so only digits follow the dash;
            // an object that has not been loaded gives HDeqptIngrBytes5min-0.
            return string.Format("HDeqptIngrBytes5min-{0}", index);
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state, so no parent dn is built from
        /// its fields here.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no placeholders returns the format text unchanged.
            return string.Format("None");
        }
    }

}
