/*
 * Holds one object's flood, multicast and unicast counter statistics, along with count, timing,
 * threshold and status fields, and moves them to and from XML. LoadFromXml is the only code here
 * that fills the private fields. It copies each known attribute into its typed field, parks
 * unknown or unparsable attributes in xtraProperty, and then builds child objects through
 * ClassFactory until the closing tag. WriteXml emits the same fields back as attributes, deriving
 * rn from dn when rn is empty, and then writes the children inside the element. The static
 * AciPropertyMeta and AciMoMeta tables record each attribute's names, CLR type, access and value
 * pattern; no method in this class reads them.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    
    /// <summary>
    /// Every public property only reads a field. An instance's values therefore come from
    /// LoadFromXml or stay at their defaults: 0 for numbers and null for strings.
    /// </summary>
    public class EqptIngrPkts1d : ManagedObject {
        
        /// <summary>
        /// The only field read and written as an XML attribute that has no AciPropertyMeta entry in
        /// Meta below.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Stored as ushort, so LoadFromXml accepts only 0 through 65535. A value such as 70000
        /// makes XmlConvert.ToUInt16 throw; the catch keeps the text in xtraProperty, and this
        /// field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// The flood fields share one layout with the multicast and unicast groups further down:
        /// eight ulong values, a double, a ushort, a string and a signed long. Each is read and
        /// written under its field name as the XML attribute name.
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
        /// Kept as the raw attribute text. Nothing here checks it against the pattern in
        /// FloodThrMeta, and WriteXml writes it back unchanged.
        /// </summary>
        private string floodThr;
        
        /// <summary>
        /// Signed, unlike the other numeric fields in the group. A leading minus sign such as '-12'
        /// therefore parses into a negative value instead of failing.
        /// </summary>
        private long floodTr;
        
        private ulong floodTrBase;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values up to 4294967295 fit. A larger number throws
        /// and falls into xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Timestamp text stored as received. Nothing in this class parses it as a date, so
        /// comparing two values here compares strings.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// Same field layout and parsing rules as the flood group above, in the same order.
        /// </summary>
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
        /// Both report-interval bounds are plain strings like modTs, copied in and out without
        /// validation.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// Third group with the flood layout. Its attributes are the last ones WriteXml writes,
        /// after status.
        /// </summary>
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
        /// Value 15, binary 1111. MarkDirty copies it into dirtyMask0, setting its four low bits at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15u);
        
        /// <summary>
        /// Holds the single string admin, the same content passed as the one-element array to the
        /// AciMoMeta constructor below. No method in this class reads it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Each property meta names the property twice, once capitalized and once as the XML
        /// attribute name, and gives the field's CLR type and access. Every meta in this class ends
        /// with the same one-element array holding 0-4294967295, whatever the property's type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass the two numeric arguments 0 and 256 instead of
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0u), ((uint)256u), null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern describes a comma-separated list of the listed names: up to 57 names each
        /// followed by a comma, then at most one more. So 'maxCrit,avgWarn' fits, the longest list
        /// has 58 entries, and an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Typed long here, matching the signed field and the XmlConvert.ToInt64 call in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Describes a four-digit year, month 01 to 12, day 00 to 31 and hours 00 to 23. It also
        /// covers minutes and seconds 00 to 59, an optional three-digit fraction and an optional
        /// offset written with '+'. It additionally passes the strings defaultValue and never,
        /// which the report-interval metas do not.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Same threshold-name pattern as FloodThrMeta. A change to the accepted names has to be
        /// made in all three Thr metas to keep them alike.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Shares the timestamp pattern of ModTsMeta but passes an empty array where ModTsMeta
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Rn is ReadOnly here although the serializer may compute its value from dn when the rn
        /// text is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0u), ((uint)256u), null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite meta in the class. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, for example 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Ties the class to the element name eqptIngrPkts1d, the same literal the one-argument
        /// WriteXml uses. It lists all 44 property metas in alphabetical order, the same order
        /// WriteXml writes the attributes after childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts1d", "eqptIngrPkts1d", "CDeqptIngrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "admin"}, new AciPropertyMeta[] {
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
        
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Leaves every field at its default and attaches to no parent. Values arrive only through
        /// LoadFromXml.
        /// </summary>
        public EqptIngrPkts1d() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then this object is
        /// registered with the parent. Passing null reaches pMo.AddManagedObject and throws
        /// NullReferenceException, unless SetParentManagedObject throws first.
        /// </summary>
        public EqptIngrPkts1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 rather than OR-ing it in, so any bits set before, other
        /// than those four, are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Exposed only as protected internal, unlike the public counter properties. It returns the
        /// childAction attribute text, or null if none was read.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// The getters from here on return the stored field with no conversion or validation. None
        /// has a setter, so their values change only when LoadFromXml assigns the field.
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
        
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }
        
        /// <summary>
        /// The one flood getter that can return a negative number.
        /// </summary>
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
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Raw timestamp text, or null if the attribute never arrived.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// The multicast getters mirror the flood getters one for one.
        /// </summary>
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
        /// Raw text like ModTs; null until an XML load supplies it.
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
        
        /// <summary>
        /// The unicast getters mirror the flood getters one for one.
        /// </summary>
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
        /// Appends mo to child directly, without calling SetParentManagedObject as the
        /// parent-taking constructor does. The cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Writes under the element name eqptIngrPkts1d. A caller needing another element name uses
        /// the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrPkts1d", option);
        }
        
        /// <summary>
        /// Writes one start element, its attributes, the children and the end element, in that
        /// order. Every attribute is gated on option being All, so any other option that passes the
        /// first check writes the element and its children with no attributes from this object.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing: neither its element nor its children are
            // visited, so a dirty descendant under a clean object is not written.
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // Must come before any attribute, because XmlWriter attaches attributes to the most
            // recently started element.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString formats numbers with the invariant culture, so cnt 1200 is
                // written as '1200' with no group separator, the form LoadFromXml parses back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A negative value is written with a leading minus sign, so -12 becomes '-12' and
                // parses back through ToInt64.
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // String fields are written exactly as stored, including any field that
                // LoadFromXml never set and that is therefore still null.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is set, rn is derived from dn. The regex removes
                // everything up to and including the last '/'. For example, dn
                // "topology/pod-1/node-101/sys/ab" gives rn "ab", and a dn with no '/' is written
                // unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                == false) 
                            || (string.IsNullOrEmpty(this.dn) 
                                == true)) ? this.rn : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            if ((option == WriteXmlOption.All)) {
                // Although status is the only ReadWrite property in Meta, it is written under the
                // same All-only rule as every other attribute.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children come after all attributes because XmlWriter cannot add an attribute once
            // element content has started. The option is passed on unchanged.
            this.childWriteXml(w, option);
            // Closes this element after the children, so their elements nest inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It copies known attributes into
        /// fields and sends anything else to xtraProperty. Then, for a non-empty element, it reads
        /// child elements and stops on the matching end tag, leaving the reader there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because, once MoveToNextAttribute moves onto an
            // attribute, IsEmptyElement reports false. Reading it later would treat a self-closed
            // element with attributes as having content.
            bool isSelfClosed = r.IsEmptyElement;
            // The same handle is passed on to every child created below.
            this.SetHandle(Acihandle);

            // Visits each attribute once in document order. Because the rn case looks at dn, rn
            // can be derived only from a dn attribute that appears before it.
            while (r.MoveToNextAttribute()) {
                try {
                    // Each case assigns one field. The try around the switch means a bad value in
                    // one attribute does not stop the remaining attributes from being read.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for text that is not an integer in 0 to
                            // 65535, and the catch below then records it in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "floodAvg":
                            // Accepts 0 through 18446744073709551615. Any other text, including a
                            // negative number, throws into the catch.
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
                            // Invariant-culture parse that also accepts INF, -INF and NaN.
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        
                        case "floodTr":
                            // Signed parse: '-5' yields -5 here, whereas the same text for one of
                            // the ulong fields would throw.
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            // Range 0 to 4294967295. A larger number throws OverflowException and
                            // goes to xtraProperty.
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
                            // An empty rn attribute is replaced by the tail of an already-read dn.
                            // A '/' inside square brackets does not count as a separator. For dn
                            // 'sys/phys-[eth1/1]', the last '/' sits inside brackets, so the
                            // balance check fails there and the match backs off to 'sys/', giving
                            // rn 'phys-[eth1/1]'.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        == false) 
                                    || (string.IsNullOrEmpty(this.dn) 
                                        == true)) ? r.Value : Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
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
                            // Attributes with no matching field are kept, keyed by
                            // Utils.FirstCharUpper of the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches any exception from a conversion, or from the Add above, and stores
                    // the raw text through the indexer under the same key. For a typed attribute,
                    // its field keeps whatever value it had before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closed element has no content or end tag to consume, so the method returns
            // with the reader still on the element or its last attribute.
            if (isSelfClosed == true) {
                return;
            }
            // Reads forward from the attributes into the element's content.
            while (r.Read()) {
                // This relies on each child's LoadFromXml consuming through its own end tag, as
                // this method does. The first end tag seen here is then this element's own, and
                // returning leaves the reader on it.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase mo;
                // ClassFactory chooses the object from the element name.
                mo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws part-way.
                this.child.Add(mo);
                // Hands over the reader positioned on the child's start element, together with the
                // same handle.
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// string.Format with 'None' and an empty string always yields 'None', whatever the
        /// object's dn or parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("{0}{1}", "None", "");
        }
    }
}
