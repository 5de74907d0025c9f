/*
 * Holds one object's worth of counter readings in four families (drop, flood, multicast, unicast),
 * each with the same twelve kinds of value, plus naming, timestamp and status strings, and moves
 * them to and from XML. Static AciPropertyMeta entries describe each attribute's XML name, CLR
 * type and pattern, and Meta gathers all 56 of them into a single class description. LoadFromXml
 * is the only place the private fields are assigned: it copies the element's attributes into them,
 * keeps unknown or unparsable attributes in xtraProperty, then builds a child object for each
 * nested element. WriteXml does the reverse, writing one attribute per field and then the
 * children. The getters only expose what was loaded.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    /// <summary>
    /// Uses dn, rn, status, dirtyMask0, child and xtraProperty from its base class, along with
    /// SetHandle, SetParentManagedObject, IsDirty and childWriteXml; none of those are declared in
    /// this class. No property here has a setter, so outside code cannot change a loaded value
    /// through this type, and the fields change only when LoadFromXml runs.
    /// </summary>
    public class L2IngrPkts15min:ManagedObject {
        /// <summary>
        /// Holds the single privilege name "admin", the same value passed separately to Meta below.
        /// The two are distinct arrays, so a change made to one is not seen through the other. The
        /// field is not readonly, so the reference itself can be replaced at run time.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        /// <summary>
        /// Backs the childAction attribute, which LoadFromXml reads and WriteXml writes. Unlike
        /// every other attribute handled in this class, it has no AciPropertyMeta entry, so it is
        /// not part of Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Every entry below follows one argument layout: property name, XML attribute name, CLR
        /// type, version, access type, two slots that are null except on Dn and Rn, a validation
        /// pattern or null, a string list, and a range list. LastCollOffset is declared first, but
        /// Meta lists it in its alphabetical place, so declaration order does not set the order in
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The CLR type is ushort, matching the cnt field. LoadFromXml parses this attribute with
        /// XmlConvert.ToUInt16, so only values from 0 to 65535 reach the field. A value such as
        /// 70000 makes the parse throw, and the raw text is stored in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots after the access
        /// type; every other entry passes null there. The dn value itself lives in the base class,
        /// not in a field of this file.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the first of the twelve drop entries. The flood, multicast and unicast families
        /// repeat the same twelve suffixes (Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr,
        /// Tr, TrBase) with the same CLR types. As a result, the same set of meta entries, fields,
        /// getters, WriteXml lines and LoadFromXml cases exists four times over.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Spct is a ushort like Cnt, so LoadFromXml parses it with XmlConvert.ToUInt16. Any value
        /// above 65535 is sent to xtraProperty rather than stored in the field.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list taken from one fixed set of tokens. It
        /// allows up to 57 tokens that each end in a comma, followed by at most one token without a
        /// comma. For example, "avgMajor,maxCrit" matches as one comma-terminated token plus a
        /// final token. The same pattern text is repeated word for word for FloodThr, MulticastThr
        /// and UnicastThr. LoadFromXml never applies the pattern, so the field keeps whatever
        /// string the attribute held.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Tr is the only signed integer in each family (long). A negative reading therefore parses
        /// and stores normally, while the same text in any ulong attribute would fail to parse.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// TrBase is unsigned, unlike Tr in the same family, so the two cannot simply be swapped in
        /// code that expects one sign.
        /// </summary>
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The flood family starts here and matches the drop family entry for entry: same suffixes,
        /// same CLR types, same threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern reads as year-month-day, a literal T, then hour:minute:second, with an
        /// optional three-digit fraction after a dot and an optional +hh:mm offset. This is the
        /// only entry whose string list is not empty; it holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The multicast family mirrors the drop family: twelve entries with the same suffixes and
        /// types.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but its string list is empty. RepIntvStart,
        /// declared next, is built the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn has the same 0 and 256 slot values as Dn. When the rn attribute is empty, both
        /// WriteXml and LoadFromXml derive an rn from the tail of dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only property in this class with ReadWrite access; every other entry, and
        /// the class itself via Meta, is read-only or output-only. Its pattern allows up to three
        /// of created, modified and deleted, separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The unicast family mirrors the drop family: twelve entries with the same suffixes and
        /// types.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Static field initializers run in textual order. Every property meta is declared above
        /// this line, so each element of this array already holds its object when Meta is built
        /// rather than a null reference. The array contains 56 entries in alphabetical order,
        /// matching the attribute order that WriteXml uses. A new property meta must be declared
        /// above this line and also added to the list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts15min", "l2IngrPkts15min", "CDl2IngrPkts15min", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                DropAvgMeta,
                DropBaseMeta,
                DropCumMeta,
                DropLastMeta,
                DropMaxMeta,
                DropMinMeta,
                DropPerMeta,
                DropRateMeta,
                DropSpctMeta,
                DropThrMeta,
                DropTrMeta,
                DropTrBaseMeta,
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
                UnicastSpctMeta,
                UnicastThrMeta,
                UnicastTrMeta,
                UnicastTrBaseMeta});
        /// <summary>
        /// Each of these fields keeps its type default (0 or null) until LoadFromXml sees a
        /// matching attribute. LoadFromXml never resets a field, so loading a second element into
        /// the same object keeps any value whose attribute is absent the second time.
        /// </summary>
        private ushort cnt;
        
        private ulong dropAvg;
        
        private ulong dropBase;
        
        private ulong dropCum;
        
        private ulong dropLast;
        
        private ulong dropMax;
        
        private ulong dropMin;
        
        private ulong dropPer;
        
        /// <summary>
        /// Stored as a double, unlike the integer counters around it; it is written back with
        /// XmlConvert.ToString, which uses the same INF and NaN spellings that the parser accepts.
        /// </summary>
        private double dropRate;
        
        private ushort dropSpct;
        
        /// <summary>
        /// Null until loaded. It holds the raw threshold text, not a parsed list of tokens.
        /// </summary>
        private string dropThr;
        
        /// <summary>
        /// Signed, so it can hold a negative value, which no ulong field in this class can.
        /// </summary>
        private long dropTr;
        
        private ulong dropTrBase;
        
        /// <summary>
        /// The flood, multicast and unicast fields below follow the same twelve-field layout as the
        /// drop fields above.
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
        
        private string floodThr;
        
        private long floodTr;
        
        private ulong floodTrBase;
        
        /// <summary>
        /// A uint covering 0 to 4294967295, parsed with XmlConvert.ToUInt32.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Kept as text, exactly as received; nothing in this class turns it into a DateTime.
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
        
        private ushort multicastSpct;
        
        private string multicastThr;
        
        private long multicastTr;
        
        private ulong multicastTrBase;
        
        /// <summary>
        /// Both interval bounds are raw strings. Nothing here compares them or checks their order.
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
        
        private ushort unicastSpct;
        
        private string unicastThr;
        
        private long unicastTr;
        
        private ulong unicastTrBase;
        
        /// <summary>
        /// Equals 15, the four lowest bits set. MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15u);
        
        /// <summary>
        /// Leaves every field at its default and links to no parent. The getters then return 0 or
        /// null until LoadFromXml fills the object.
        /// </summary>
        public L2IngrPkts15min() {
        }
        
        /// <summary>
        /// Links the new object in both directions: upward to pMo and downward into pMo's child
        /// collection.
        /// </summary>
        public L2IngrPkts15min(ManagedObject pMo) {
            // The parent link is set before registration, so by the time pMo's AddManagedObject
            // runs, this object's parent is already set. A null pMo cannot succeed, because
            // AddManagedObject would then be called on null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Marks the object dirty. WriteXml under the Dirty option calls IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty() {
            // This assigns rather than ORs, so any bit of dirtyMask0 outside FLD_MASK0 is cleared.
            // For example, a prior mask of 16 becomes 15.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Exposes the childAction text that LoadFromXml read. It is protected internal, so only
        /// subclasses and code in the same assembly can see it, unlike the public counter getters.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Like every getter in this class, this returns the value from the last LoadFromXml that
        /// carried the attribute, or the type default if none did.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
        
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }
        
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }
        
        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }
        
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }
        
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }
        
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }
        
        /// <summary>
        /// NaN and the infinities can appear here if the attribute carried NaN, INF or -INF.
        /// </summary>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }
        
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }
        
        /// <summary>
        /// Returns the attribute text unchecked. It may be null, empty, or a string the DropThrMeta
        /// pattern would not match.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
        
        /// <summary>
        /// May be negative, unlike the ulong drop counters beside it.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }
        
        public ulong DropTrBase {
            get {
                return this.dropTrBase;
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
        /// Holds whatever XmlConvert.ToUInt32 produced; an unparsable value leaves this at its
        /// previous value, and the text goes to xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Raw text, not a DateTime, so callers have to parse it themselves.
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
        /// RepIntvEnd and RepIntvStart are returned as strings exactly as loaded.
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
        /// Signed, unlike UnicastTrBase and the other unicast counters, so it can return a negative
        /// value.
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
        /// Adds a child without going through the pMo constructor path.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast to AciBase means an argument of another ManagedObject type throws
            // InvalidCastException. Unlike the pMo constructor, this sets no parent link on the
            // added object.
            base.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Fixes the element name to l2IngrPkts15min, the same XML name Meta is built with, and
        /// passes the option through.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "l2IngrPkts15min", option);
        }
        
        /// <summary>
        /// This overload writes the same attributes under any element name. Attributes are written
        /// in alphabetical order by XML name, which puts dn before rn; LoadFromXml needs that order
        /// when the output is read back.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option= WriteXmlOption.All) {
            // Under the Dirty option, an object whose IsDirty is false writes nothing at all, not
            // even an empty element or its children.
            if ((option == Calranex.Aci.WriteXmlOption.Dirty)&&!this.IsDirty()) {
                return ;
            }
            // From here on the element is always opened, and it is closed at the end, so the
            // writer stays balanced for every option that gets past the check above.
            w.WriteStartElement(localName);
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // Every attribute write is guarded by the same option test. Under Dirty, all of
                // them are skipped, and a dirty object is written as a bare element that holds
                // only its children.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // XmlConvert.ToString formats with invariant culture, so a count like 1234 is
                // written as "1234" regardless of the thread's locale, and LoadFromXml's
                // XmlConvert parse reads it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // Written before rn, so a reader that handles attributes in order, as LoadFromXml
                // does, already has dn when rn arrives.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // Written exactly as stored. The threshold pattern is not checked on the way out
                // any more than on the way in.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // A negative value is written with a leading minus sign, which LoadFromXml's
                // ToInt64 parse accepts.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // Written as the raw text that was loaded, without reformatting.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // If rn is empty and dn is not, the regex removes the longest prefix of dn that
                // ends in a slash outside square brackets. The balancing group d counts open
                // brackets, and (?(d)(?!)) rejects any cut made inside one. For example,
                // "top/mid/leaf-[x/y]" loses "top/mid/", because "top/mid/leaf-[x/" leaves a
                // bracket open, so the result is "leaf-[x/y]". A dn with no such slash is written
                // whole. Only the output changes; this.rn stays empty.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                // Written with the same option guard as every other attribute, even though Status
                // is the one ReadWrite property.
                w.WriteAttributeString("status", this.status);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if ((option != Calranex.Aci.WriteXmlOption.Dirty)) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written before WriteEndElement so they nest inside this element. Moving
            // this call after the end tag would make them siblings.
            this.childWriteXml(w, option);
            // Closes the element opened above. This keeps nesting correct for the caller's next
            // write.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the element the reader is on, then its child elements, and
        /// returns with the reader on this element's end tag. For a self-closing element, it
        /// returns on the last attribute instead. Attribute failures are absorbed into
        /// xtraProperty, but failures while creating or loading children propagate to the caller.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
            // IsEmptyElement is false once the reader sits on an attribute node, so it has to be
            // captured before the attribute loop moves the reader.
            var isEmptyElement = r.IsEmptyElement;
            // Sets the handle before any parsing, and the same handle is later passed to every
            // child.
            this.SetHandle(Acihandle);
            // Visits each attribute once, in document order. That order matters for rn, which
            // depends on dn having been read already.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one unparsable value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // XmlConvert.ToUInt16 throws for anything outside 0 to 65535 or for
                            // non-numeric text. With cnt="70000", cnt keeps its previous value and
                            // the catch stores "70000" in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // Read as plain text. It must come before rn in the element for the
                            // empty-rn fallback below to use it.
                            this.dn = r.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "dropRate":
                            // Accepts decimal and exponent forms as well as INF, -INF and NaN;
                            // other text goes to the catch.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dropThr":
                            // Stored exactly as received. DropThrMeta's pattern is not applied, so
                            // any string, including an empty one, is accepted.
                            this.dropThr = r.Value;
                            break;

                        case "dropTr":
                            // A signed parse, so a value like -5 is stored here, while the ulong
                            // cases around it would reject the same text.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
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
                            this.floodThr = r.Value;
                            break;

                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            // Parsed as a uint, covering 0 to 4294967295.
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
                            // Uses the same regex as WriteXml, but here the derived value is
                            // stored. It reads this.dn as set so far, so the fallback works only
                            // if the dn attribute came earlier in the element or dn was set before
                            // this call. WriteXml writes dn before rn, so its own output meets
                            // that condition. A non-empty rn is stored as given.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            // Stored as raw text; the created, modified and deleted pattern is not
                            // enforced here.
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
                            // Unrecognized attributes are kept rather than dropped. If this Add
                            // throws, the catch below writes the same key through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch {
                    // This is the same fallback as the default case, so a malformed known
                    // attribute is stored under its upper-cased name, for example "dropAvg"
                    // becomes "DropAvg".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong to the parent, so the method stops with the reader still on the last
            // attribute, or on the element if it had none.
            if (isEmptyElement) {
                return ;
            }
            // The first Read moves off the attribute nodes into the element's content. This loop
            // relies on each child's LoadFromXml stopping on that child's own end tag or
            // self-closing element, as this method does. Otherwise, the next EndElement seen here
            // could belong to a child instead of this element.
            while (r.Read()) {
                // The first end tag met at this level is this element's own, because children
                // consume their own subtrees. Returning leaves the reader on it for the caller.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return ;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped without being stored.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory chooses the object type from the element name. The cast throws if
                // the result is not an AciBase, and unlike attribute errors, that exception is not
                // caught here.
                AciBase _childName = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added before it loads, so if its LoadFromXml throws partway
                // through, it stays in the child collection partly filled.
                child.Add(_childName);
                // Passes the same handle down, so the whole loaded tree shares it.
                _childName.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            return string.Format("None");
        }
    }
}
