/*
 * Turns an XML element into a read-only statistics object and writes it back out. LoadFromXml
 * copies each known attribute into a private field, parsing numbers with XmlConvert, and puts
 * unknown or unparsable attributes into xtraProperty; it then builds one child per nested element
 * through ClassFactory. WriteXml writes every field as an attribute when the option is All, and
 * writes nothing when the option is Dirty and IsDirty is false. The static AciPropertyMeta fields
 * describe each attribute, and Meta gathers them. There are no setters, so values change only by
 * loading.
 */
namespace Calranex.Aci {
    using System.Linq;
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// Three parallel families of fields use the prefixes flood, multicast and unicast, each with
    /// Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. Multicast and unicast
    /// add a Rate family (RateAvg, RateLast, RateMax, RateMin, RateSpct, RateThr, RateTr,
    /// RateTrBase, RateTtl) that flood lacks. A property is spread over six places that must stay
    /// in step: its meta, the Meta array, the private field, the getter, the WriteXml attribute and
    /// the LoadFromXml case. A field without a switch case loads into xtraProperty instead.
    /// </summary>
    public class EqptIngrBytes1h : ManagedObject {
        /// <summary>
        /// Holds the single privilege name "admin". Meta is built with its own separate array
        /// holding the same name, so changing the contents of this array does not change what Meta
        /// carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin"
        };
        
        /// <summary>
        /// Every property meta here passes the same version member and the same one-element range
        /// array "0-4294967295", while the CLR type varies. Cnt is declared ushort and LoadFromXml
        /// parses it with XmlConvert.ToUInt16. A value such as 70000 therefore overflows: cnt keeps
        /// its previous value, and the raw text lands in xtraProperty through the catch block.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots every other meta
        /// leaves null. This class declares no field for either. LoadFromXml and WriteXml use dn
        /// and rn, which come from ManagedObject or a type above it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// FloodAvg through FloodPer are ulong, matching their fields and the XmlConvert.ToUInt64
        /// calls in LoadFromXml. Negative text such as "-1" fails to parse, so the field keeps its
        /// old value and the text goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Every Spct meta is ushort, the same width as Cnt, so any Spct attribute above 65535
        /// fails its ToUInt16 parse in LoadFromXml and ends up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Each Thr pattern allows up to 57 names from the alternation, each followed by a comma,
        /// and then at most one more name without a comma. The alternation lists 58 names, so a
        /// list naming each one once fits exactly. "maxCrit,avgWarn" matches as one
        /// comma-terminated name plus a trailing name. Both parts may occur zero times, so the
        /// empty string matches too. LoadFromXml stores the attribute as raw text and does not
        /// apply this pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// FloodTr is a signed long, while FloodTrBase beside it is ulong. LoadFromXml parses them
        /// with ToInt64 and ToUInt64, so "-5" loads into floodTr but would fail and go to
        /// xtraProperty for floodTrBase.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// LastCollOffset is the only uint property, parsed with XmlConvert.ToUInt32. Its accepted
        /// values, 0 to 4294967295, are exactly the bounds of the range string every meta carries.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// ModTs is the only meta with a non-empty named-value array ("defaultValue" and "never").
        /// That array sits beside a timestamp pattern: a four-digit year, month 01 to 12, a
        /// two-digit day up to 31, hour 00 to 23, minutes and seconds 00 to 59, an optional dot and
        /// three-digit fraction, and an optional offset of "+" followed by two two-digit parts. The
        /// field is a plain string, so "never" is stored unchanged.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{
                    "defaultValue",
                    "never"}, new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// The multicast metas repeat the flood metas name for name and type for type (Avg to Per
        /// ulong, Rate double, Spct ushort, Thr string, Tr long, TrBase ulong), then add the Rate
        /// family after MulticastRate.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// In the Rate family every meta is double except RateSpct (ushort) and RateThr (string).
        /// RateTr is double here, whereas the plain MulticastTr further down is long.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// MulticastRateTr and MulticastRateTrBase are both double and accept negative or
        /// fractional text. This differs from the long/ulong pair used by MulticastTr and
        /// MulticastTrBase.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Ttl occurs only in the multicast and unicast Rate families; flood has no counterpart, so
        /// no floodRateTtl attribute is read or written.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// MulticastSpct is ushort like every other Spct, parsed with ToUInt16 in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but have an empty
        /// named-value array. Text such as "never" contains no digits and so cannot fit their
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Rn shares Dn's 0 and 256 slots. When rn is empty, both WriteXml and LoadFromXml can
        /// derive it from the end of dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite meta. Its pattern allows up to three names from created,
        /// modified and deleted separated by commas, such as "created,modified", and also allows
        /// the empty string. The value is stored in an inherited status field as raw text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// The unicast metas follow the same layout and types as the multicast block, including the
        /// Rate family and RateTtl.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// UnicastRateThr uses the same 58-name list pattern as every other Thr meta, so a list
        /// valid for one family is valid for all.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// UnicastTr is long and UnicastTrBase is ulong, the same signed/unsigned pairing as the
        /// flood and multicast Tr metas.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{
                    "0-4294967295"});
        
        /// <summary>
        /// Meta ties the class name, the XML element name that the one-argument WriteXml uses
        /// ("eqptIngrBytes1h") and the OutputOnly access type to all 62 property metas. The metas
        /// are listed alphabetically. WriteXml emits its attributes in this same order after
        /// childAction, which has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytes1h", "eqptIngrBytes1h", "CDeqptIngrBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{
                    "admin"}, new AciPropertyMeta[]{
                    CntMeta, 
                    DnMeta, 
                    FloodAvgMeta, 
                    FloodBaseMeta, 
                    FloodCumMeta, 
                    FloodLastMeta, 
                    FloodMaxMeta, 
                    FloodMinMeta, 
                    FloodPerMeta, 
                    FloodRateMeta, 
                    FloodSpctMeta, 
                    FloodThrMeta, 
                    FloodTrMeta, 
                    FloodTrBaseMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    MulticastAvgMeta, 
                    MulticastBaseMeta, 
                    MulticastCumMeta, 
                    MulticastLastMeta, 
                    MulticastMaxMeta, 
                    MulticastMinMeta, 
                    MulticastPerMeta, 
                    MulticastRateMeta, 
                    MulticastRateAvgMeta, 
                    MulticastRateLastMeta, 
                    MulticastRateMaxMeta, 
                    MulticastRateMinMeta, 
                    MulticastRateSpctMeta, 
                    MulticastRateThrMeta, 
                    MulticastRateTrMeta, 
                    MulticastRateTrBaseMeta, 
                    MulticastRateTtlMeta, 
                    MulticastSpctMeta, 
                    MulticastThrMeta, 
                    MulticastTrMeta, 
                    MulticastTrBaseMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    StatusMeta, 
                    UnicastAvgMeta, 
                    UnicastBaseMeta, 
                    UnicastCumMeta, 
                    UnicastLastMeta, 
                    UnicastMaxMeta, 
                    UnicastMinMeta, 
                    UnicastPerMeta, 
                    UnicastRateMeta, 
                    UnicastRateAvgMeta, 
                    UnicastRateLastMeta, 
                    UnicastRateMaxMeta, 
                    UnicastRateMinMeta, 
                    UnicastRateSpctMeta, 
                    UnicastRateThrMeta, 
                    UnicastRateTrMeta, 
                    UnicastRateTrBaseMeta, 
                    UnicastRateTtlMeta, 
                    UnicastSpctMeta, 
                    UnicastThrMeta, 
                    UnicastTrMeta, 
                    UnicastTrBaseMeta});
        
        /// <summary>
        /// childAction has no meta and only a protected internal getter. It is filled from the
        /// "childAction" attribute and written first under option All.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// cnt is 0 on a new object. A later load that fails to parse "cnt" leaves the previous
        /// value in place, because the assignment never runs.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// The ulong flood fields hold whatever ToUInt64 produced. They cannot hold negative
        /// values, unlike floodTr further down.
        /// </summary>
        private ulong floodAvg;
        
        private ulong floodBase;
        
        private ulong floodCum;
        
        private ulong floodLast;
        
        private ulong floodMax;
        
        private ulong floodMin;
        
        private ulong floodPer;
        
        /// <summary>
        /// floodRate is 0.0 until loaded. WriteXml formats it with XmlConvert, so zero is written
        /// as "0".
        /// </summary>
        private double floodRate;
        
        private ushort floodSpct;
        
        /// <summary>
        /// The Thr string fields stay null until an attribute supplies them and keep the
        /// comma-separated text exactly as received.
        /// </summary>
        private string floodThr;
        
        /// <summary>
        /// floodTr is the signed member of the flood family; "-5" loads here, but the same text
        /// would fail for floodTrBase.
        /// </summary>
        private long floodTr;
        
        private ulong floodTrBase;
        
        private uint lastCollOffset;
        
        /// <summary>
        /// modTs holds either timestamp text or a named value such as "never"; nothing converts it
        /// to a date.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// The multicast fields mirror the flood fields' types one to one and are filled only by
        /// their matching LoadFromXml cases.
        /// </summary>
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
        
        /// <summary>
        /// multicastRateTr is double, while multicastTr below is long; the two are parsed with
        /// different XmlConvert methods.
        /// </summary>
        private double multicastRateTr;
        
        private double multicastRateTrBase;
        
        private double multicastRateTtl;
        
        private ushort multicastSpct;
        
        private string multicastThr;
        
        private long multicastTr;
        
        private ulong multicastTrBase;
        
        /// <summary>
        /// repIntvEnd and repIntvStart are kept as raw text; nothing checks that the start precedes
        /// the end.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// The unicast fields repeat the multicast layout and types, field for field.
        /// </summary>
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
        
        /// <summary>
        /// unicastRateTr and unicastRateTrBase are doubles, so they, unlike unicastTrBase, can hold
        /// negative values.
        /// </summary>
        private double unicastRateTr;
        
        private double unicastRateTrBase;
        
        private double unicastRateTtl;
        
        private ushort unicastSpct;
        
        private string unicastThr;
        
        /// <summary>
        /// unicastTr is long and unicastTrBase is ulong, matching their metas and their ToInt64 and
        /// ToUInt64 parses.
        /// </summary>
        private long unicastTr;
        
        private ulong unicastTrBase;
        
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Leaves numeric fields at 0 and strings at null and links no parent; LoadFromXml can then
        /// fill the object.
        /// </summary>
        public EqptIngrBytes1h() {
        }
        
        /// <summary>
        /// The parent is recorded first, so by the time pMo.AddManagedObject receives this object,
        /// its parent link is already in place.
        /// </summary>
        public EqptIngrBytes1h(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so after the call dirtyMask0 is exactly 15 whatever it held
        /// before; any higher bits are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Unlike the public statistics getters, ChildAction is protected internal, so code outside
        /// the assembly can read it only from a derived type.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Each getter returns its field as last loaded; none computes, validates or converts a
        /// value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }
        
        public ulong FloodBase {
            get {
                return this.floodBase;
            }
        }
        
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }
        
        public ulong FloodLast {
            get {
                return this.floodLast;
            }
        }
        
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }
        
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }
        
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }
        
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }
        
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }
        
        /// <summary>
        /// Returns the list text unsplit, for example "maxCrit,avgWarn", or null if the attribute
        /// never arrived.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }
        
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }
        
        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }
        
        /// <summary>
        /// Returns the ToUInt32 result, so any value from 0 to 4294967295 can appear here.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// The text may be a timestamp or a named value such as "never", so a caller that parses it
        /// as a date must handle both.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }
        
        public ulong MulticastBase {
            get {
                return this.multicastBase;
            }
        }
        
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }
        
        public ulong MulticastLast {
            get {
                return this.multicastLast;
            }
        }
        
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }
        
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }
        
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }
        
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }
        
        public double MulticastRateAvg {
            get {
                return this.multicastRateAvg;
            }
        }
        
        public double MulticastRateLast {
            get {
                return this.multicastRateLast;
            }
        }
        
        public double MulticastRateMax {
            get {
                return this.multicastRateMax;
            }
        }
        
        public double MulticastRateMin {
            get {
                return this.multicastRateMin;
            }
        }
        
        public ushort MulticastRateSpct {
            get {
                return this.multicastRateSpct;
            }
        }
        
        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }
        
        /// <summary>
        /// MulticastRateTr returns a double, while MulticastTr returns a long.
        /// </summary>
        public double MulticastRateTr {
            get {
                return this.multicastRateTr;
            }
        }
        
        public double MulticastRateTrBase {
            get {
                return this.multicastRateTrBase;
            }
        }
        
        public double MulticastRateTtl {
            get {
                return this.multicastRateTtl;
            }
        }
        
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }
        
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }
        
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }
        
        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
            }
        }
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart return raw text that follows the timestamp pattern only if
        /// the loaded XML did.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }
        
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }
        
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }
        
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }
        
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }
        
        public double UnicastRateAvg {
            get {
                return this.unicastRateAvg;
            }
        }
        
        public double UnicastRateLast {
            get {
                return this.unicastRateLast;
            }
        }
        
        public double UnicastRateMax {
            get {
                return this.unicastRateMax;
            }
        }
        
        public double UnicastRateMin {
            get {
                return this.unicastRateMin;
            }
        }
        
        public ushort UnicastRateSpct {
            get {
                return this.unicastRateSpct;
            }
        }
        
        public string UnicastRateThr {
            get {
                return this.unicastRateThr;
            }
        }
        
        public double UnicastRateTr {
            get {
                return this.unicastRateTr;
            }
        }
        
        public double UnicastRateTrBase {
            get {
                return this.unicastRateTrBase;
            }
        }
        
        public double UnicastRateTtl {
            get {
                return this.unicastRateTtl;
            }
        }
        
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }
        
        /// <summary>
        /// UnicastTr is the signed counterpart of UnicastTrBase; a negative value here is valid.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, before anything is added. Unlike the pMo constructor, this sets no parent link
        /// on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Uses "eqptIngrBytes1h" as the element name, the same text as Meta's XML name; the
        /// overload below lets a caller choose another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrBytes1h", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With Dirty and IsDirty false, the method returns before opening the element, so
            // neither the element nor its children are written. Every other case writes the
            // element.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // The element is opened before any attribute. All attributes must be written before
            // childWriteXml, because XmlWriter rejects attributes once child content has started.
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Under Dirty with a dirty object, or any
            // other option, the element is written with no attributes and only its children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString formats numbers without culture settings, matching the
                // XmlConvert parsers in LoadFromXml, so a written value reloads into the same
                // type.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // String attributes are written straight from their fields with no pattern check,
                // so whatever text LoadFromXml stored is written back unchanged.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A negative floodTr such as -5 is written as "-5" and reloads through ToInt64;
                // the ulong neighbours never produce a sign.
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // modTs is written as stored, whether it holds a timestamp or "never".
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(this.multicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(this.multicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(this.multicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(this.multicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(this.multicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(this.multicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(this.multicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(this.multicastRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty and dn is not, rn is taken from dn. The pattern removes
                // everything up to the last "/" that lies outside square brackets; its balancing
                // group counts each "[" and "]" and rejects a "/" while one is open. For dn
                // "uni/tn-a/[b/c]" the "/" inside the brackets is skipped and the result is
                // "[b/c]". A dn with no such slash matches nothing and is written whole. The
                // derived value is only written; the rn field is not changed.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && !string.IsNullOrEmpty(this.dn)) 
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // status comes from an inherited field and is written as raw text, unchecked
                // against its meta pattern.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(this.unicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(this.unicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(this.unicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(this.unicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(this.unicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(this.unicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(this.unicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(this.unicastRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written after all attributes and before the end tag, keeping the
            // attribute-before-content order XmlWriter requires.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first, then one
        /// child per nested element, and returns at this element's end tag or, for an empty
        /// element, right after the attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before moving to the attributes, because once the
            // reader sits on an attribute node it no longer reports the element's empty state.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before the children are read; the same handle is passed to every
            // child at the child-loading step below.
            SetHandle(Acihandle);
            // The loop visits each attribute once. When MoveToNextAttribute returns false, the
            // reader stays on the last attribute, and the later Read call moves past the start tag
            // from there.
            for (
            ; r.MoveToNextAttribute(); 
            ) {
                // Any exception in a case, such as a FormatException for "abc" or an
                // OverflowException for "70000" in a ushort, is caught per attribute. The field
                // keeps its previous value and the loop goes on with the next attribute.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts 0 to 65535. Text outside that range, or text that
                            // is not a number, triggers the catch block.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn derivation to work, because
                            // that step reads this.dn as it stands when the "rn" attribute
                            // arrives.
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
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            // Thr values are stored exactly as received, without checking them
                            // against the 58-name pattern in FloodThrMeta.
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 accepts the full 0 to 4294967295 range that
                            // LastCollOffsetMeta declares.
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
                            // Same derivation as in WriteXml, but here the result is stored. It
                            // depends on attribute order: if "rn" comes before "dn", this.dn is
                            // still null or a previous value, and an empty rn either stays empty
                            // or is derived from the old dn. If there is no "rn" attribute at all,
                            // nothing is derived here.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && !string.IsNullOrEmpty(this.dn)) 
                                        ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // status is stored raw; neither its pattern nor its ReadWrite access
                            // is enforced during loading.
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
                        default:
                            // Unknown attribute names go into xtraProperty under the key produced
                            // by Utils.FirstCharUpper. If Add throws, for example on a repeated
                            // key, the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer assignment replaces any earlier entry under the same key. A
                    // numeric attribute that failed to parse therefore keeps only its latest raw
                    // text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no children and no end tag to consume, so loading stops
            // here.
            if (isEmptyElement) {
                return;
            }
            // Reads nodes after the start tag until this element's end tag. Each child's own
            // LoadFromXml must consume through its own end tag, or this loop would stop at the
            // child's closing tag.
            for (
            ; r.Read(); 
            ) {
                // The first EndElement seen at this level is taken as this element's own end tag.
                if ((r.NodeType 
                            == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if ((r.NodeType 
                            != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The concrete child type is chosen by ClassFactory from the element name alone,
                // so any nested element name is loaded as a child here.
                AciBase AciBaseChild = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its LoadFromXml throws, a partly
                // filled child is already in the list.
                this.child.Add(AciBaseChild);
                // The child loads with the same handle, which repeats this method's
                // attribute-then-children walk one level down.
                AciBaseChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text "None" regardless of dn, rn or any field. string.Format with no
        /// placeholders returns its format string, so any braces added to the text would have to be
        /// doubled.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
