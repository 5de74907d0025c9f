/*
 * Holds one read-only record of egress counters, grouped as flood, multicast and unicast values
 * plus a few timing strings, and moves it to and from XML. LoadFromXml is the only code in the
 * class that assigns the private counter fields. It copies each known attribute into its field
 * through an XmlConvert parser, sends unknown or unparsable attributes to xtraProperty, then
 * builds a child object through ClassFactory for each nested element. WriteXml runs the other way:
 * it emits every field as an attribute only when the option is All, then hands nested output to
 * childWriteXml. The static AciPropertyMeta and AciMoMeta objects describe each property's
 * attribute name, CLR type, access and text pattern.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
  namespace Calranex.Aci {
           

        /// <summary>
        /// Each instance gets its values from LoadFromXml and exposes them through getter-only
        /// properties. A caller cannot change a counter except by loading XML again into the same
        /// object.
        /// </summary>
        public class EqptEgrBytes1d:ManagedObject {
              /// <summary>
              /// Carried only for the XML round trip. LoadFromXml reads it from the childAction
              /// attribute and WriteXml writes it back, but Meta lists no property metadata for it,
              /// and its getter is protected internal rather than public.
              /// </summary>
              private string childAction; 
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so any text outside 0 to 65535, such as "70000" or
        /// "-1", throws inside LoadFromXml. That value then goes to xtraProperty, and cnt keeps
        /// whatever it held before.
        /// </summary>
        private ushort cnt; 
        /// <summary>
        /// The flood fields mix unsigned 64-bit counters, one double rate, a ushort, a free-form
        /// string and a signed long. LoadFromXml chooses the XmlConvert parser from each field's
        /// type, so changing a field's type means changing its parse call, its XmlConvert.ToString
        /// call in WriteXml and its Meta entry together.
        /// </summary>
        private ulong floodAvg; 
        private ulong floodBase; 
        private ulong floodCum; 
        private ulong floodLast; 
        /// <summary>
        /// Max and Min are plain stored values like the rest. Nothing in the class compares them
        /// with FloodLast or recomputes them, so they hold exactly what the last loaded XML said.
        /// </summary>
        private ulong floodMax; 
        private ulong floodMin; 
        private ulong floodPer; 
        /// <summary>
        /// The only floating-point value in the flood group; the multicast and unicast groups each
        /// add a set of Rate fields beside their Rate value.
        /// </summary>
        private double floodRate; 
        private ushort floodSpct; 
        /// <summary>
        /// Stored as received. LoadFromXml does not check it against the comma-separated pattern in
        /// FloodThrMeta, so any string, including an empty one, can end up here.
        /// </summary>
        private string floodThr; 
        /// <summary>
        /// Unlike the other integer flood fields, this one is signed and parsed with ToInt64, so a
        /// negative value such as "-5" loads rather than falling through to xtraProperty.
        /// </summary>
        private long floodTr; 
        private ulong floodTrBase; 
              /// <summary>
              /// A 32-bit unsigned value parsed with ToUInt32. It accepts 0 to 4294967295, the same
              /// span as the range string every property meta here carries.
              /// </summary>
              private uint lastCollOffset; 
              /// <summary>
              /// Kept as text rather than a DateTime. The timestamp pattern in ModTsMeta is not
              /// applied when the value is loaded, so callers that need a time must parse it
              /// themselves.
              /// </summary>
              private string modTs; 
        /// <summary>
        /// The multicast group holds the same counter set as the flood group plus extra
        /// double-valued Rate fields (Avg, Last, Max, Min, Tr, TrBase, Ttl), a RateSpct ushort and
        /// a RateThr string. Each is loaded and written under its own attribute name.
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
        /// A double here, whereas multicastTr is a signed long. The two trend fields therefore go
        /// through different parse calls and must not be swapped when editing.
        /// </summary>
        private double multicastRateTr; 
        private double multicastRateTrBase; 
        private double multicastRateTtl; 
        private ushort multicastSpct; 
        private string multicastThr; 
        /// <summary>
        /// Signed like floodTr, parsed with ToInt64. A negative reading is valid input for this
        /// field but would fail for the ulong fields around it.
        /// </summary>
        private long multicastTr; 
        private ulong multicastTrBase; 
              /// <summary>
              /// Interval end and start are plain strings. Their metas carry the same timestamp
              /// pattern as ModTsMeta, but nothing in this class enforces it or checks that start
              /// precedes end.
              /// </summary>
              private string repIntvEnd; 
              private string repIntvStart; 
              /// <summary>
              /// The unicast group mirrors the multicast group field for field, with matching
              /// types. An edit to one group's field list usually needs the same edit in the other,
              /// in the getters, the metas, WriteXml and LoadFromXml.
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
        private double unicastRateTr; 
        private double unicastRateTrBase; 
        private double unicastRateTtl; 
        private ushort unicastSpct; 
        private string unicastThr; 
        /// <summary>
        /// Signed, so it is parsed with ToInt64, unlike the unsigned unicast counters beside it.
        /// </summary>
        private long unicastTr; 
        private ulong unicastTrBase; 
            /**
	     * This method returns the value of the property childAction
	     */
        protected internal string ChildAction{
            // The only getter here that is not public: derived types and code in the same assembly
            // can read it, but other callers cannot.
            get {
                return childAction;
           }
        }
            /**
	     * This method returns the value of the property cnt
	     */
        public ushort Cnt{
            // Returns zero until a cnt attribute has loaded successfully, since a ushort field
            // starts at its default.
            get {
                return cnt;
           }
        }
            /**
	     * This method returns the value of the property floodAvg
	     */
        public ulong FloodAvg{
            // All ulong getters return zero until a matching attribute parses. A zero can
            // therefore mean either a real zero reading or an attribute that never arrived or
            // failed to parse.
            get {
                return floodAvg;
           }
        }
            /**
	     * This method returns the value of the property floodBase
	     */
        public ulong FloodBase{
            get {
                return floodBase;
           }
        }
            /**
	     * This method returns the value of the property floodCum
	     */
        public ulong FloodCum{
            get {
                return floodCum;
           }
        }
            /**
	     * This method returns the value of the property floodLast
	     */
        public ulong FloodLast{
            get {
                return floodLast;
           }
        }
            /**
	     * This method returns the value of the property floodMax
	     */
        public ulong FloodMax{
            get {
                return floodMax;
           }
        }
            /**
	     * This method returns the value of the property floodMin
	     */
        public ulong FloodMin{
            get {
                return floodMin;
           }
        }
            /**
	     * This method returns the value of the property floodPer
	     */
        public ulong FloodPer{
            get {
                return floodPer;
           }
        }
            /**
	     * This method returns the value of the property floodRate
	     */
        public double FloodRate{
            get {
                return floodRate;
           }
        }
            /**
	     * This method returns the value of the property floodSpct
	     */
        public ushort FloodSpct{
            get {
                return floodSpct;
           }
        }
            /**
	     * This method returns the value of the property floodThr
	     */
        public string FloodThr{
            // Returns null when no floodThr attribute was present, because string fields are never
            // given a default.
            get {
                return floodThr;
           }
        }
            /**
	     * This method returns the value of the property floodTr
	     */
        public long FloodTr{
            // Can be negative, unlike FloodTrBase below, which is unsigned.
            get {
                return floodTr;
           }
        }
            /**
	     * This method returns the value of the property floodTrBase
	     */
        public ulong FloodTrBase{
            get {
                return floodTrBase;
           }
        }
            /**
	     * This method returns the value of the property lastCollOffset
	     */
        public uint LastCollOffset{
            // Returns the raw unsigned value from the last successful load, or zero otherwise.
            get {
                return lastCollOffset;
           }
        }
            /**
	     * This method returns the value of the property modTs
	     */
        public string ModTs{
            // Returns the unparsed text exactly as it appeared in the XML, or null if absent.
            get {
                return modTs;
           }
        }
            /**
	     * This method returns the value of the property multicastAvg
	     */
        public ulong MulticastAvg{
            get {
                return multicastAvg;
           }
        }
            /**
	     * This method returns the value of the property multicastBase
	     */
        public ulong MulticastBase{
            get {
                return multicastBase;
           }
        }
            /**
	     * This method returns the value of the property multicastCum
	     */
        public ulong MulticastCum{
            get {
                return multicastCum;
           }
        }
            /**
	     * This method returns the value of the property multicastLast
	     */
        public ulong MulticastLast{
            get {
                return multicastLast;
           }
        }
            /**
	     * This method returns the value of the property multicastMax
	     */
        public ulong MulticastMax{
            get {
                return multicastMax;
           }
        }
            /**
	     * This method returns the value of the property multicastMin
	     */
        public ulong MulticastMin{
            get {
                return multicastMin;
           }
        }
            /**
	     * This method returns the value of the property multicastPer
	     */
        public ulong MulticastPer{
            get {
                return multicastPer;
           }
        }
            /**
	     * This method returns the value of the property multicastRate
	     */
        public double MulticastRate{
            get {
                return multicastRate;
           }
        }
            /**
	     * This method returns the value of the property multicastRateAvg
	     */
        public double MulticastRateAvg{
            get {
                return multicastRateAvg;
           }
        }
            /**
	     * This method returns the value of the property multicastRateLast
	     */
        public double MulticastRateLast{
            get {
                return multicastRateLast;
           }
        }
            /**
	     * This method returns the value of the property multicastRateMax
	     */
        public double MulticastRateMax{
            get {
                return multicastRateMax;
           }
        }
            /**
	     * This method returns the value of the property multicastRateMin
	     */
        public double MulticastRateMin{
            get {
                return multicastRateMin;
           }
        }
            /**
	     * This method returns the value of the property multicastRateSpct
	     */
        public ushort MulticastRateSpct{
            get {
                return multicastRateSpct;
           }
        }
            /**
	     * This method returns the value of the property multicastRateThr
	     */
        public string MulticastRateThr{
            // Returns the raw threshold string, which may list several names separated by commas.
            get {
                return multicastRateThr;
           }
        }
            /**
	     * This method returns the value of the property multicastRateTr
	     */
        public double MulticastRateTr{
            // A double, unlike MulticastTr, which is a long.
            get {
                return multicastRateTr;
           }
        }
            /**
	     * This method returns the value of the property multicastRateTrBase
	     */
        public double MulticastRateTrBase{
            get {
                return multicastRateTrBase;
           }
        }
            /**
	     * This method returns the value of the property multicastRateTtl
	     */
        public double MulticastRateTtl{
            // Loaded and returned as stored; nothing in the class derives it from the other Rate
            // fields.
            get {
                return multicastRateTtl;
           }
        }
            /**
	     * This method returns the value of the property multicastSpct
	     */
        public ushort MulticastSpct{
            get {
                return multicastSpct;
           }
        }
            /**
	     * This method returns the value of the property multicastThr
	     */
        public string MulticastThr{
            get {
                return multicastThr;
           }
        }
            /**
	     * This method returns the value of the property multicastTr
	     */
        public long MulticastTr{
            get {
                return multicastTr;
           }
        }
            /**
	     * This method returns the value of the property multicastTrBase
	     */
        public ulong MulticastTrBase{
            get {
                return multicastTrBase;
           }
        }
            /**
	     * This method returns the value of the property repIntvEnd
	     */
        public string RepIntvEnd{
            // Returns the text of the repIntvEnd attribute, null if it never appeared.
            get {
                return repIntvEnd;
           }
        }
            /**
	     * This method returns the value of the property repIntvStart
	     */
        public string RepIntvStart{
            get {
                return repIntvStart;
           }
        }
            /**
	     * This method returns the value of the property unicastAvg
	     */
        public ulong UnicastAvg{
            get {
                return unicastAvg;
           }
        }
            /**
	     * This method returns the value of the property unicastBase
	     */
        public ulong UnicastBase{
            get {
                return unicastBase;
           }
        }
            /**
	     * This method returns the value of the property unicastCum
	     */
        public ulong UnicastCum{
            get {
                return unicastCum;
           }
        }
            /**
	     * This method returns the value of the property unicastLast
	     */
        public ulong UnicastLast{
            get {
                return unicastLast;
           }
        }
            /**
	     * This method returns the value of the property unicastMax
	     */
        public ulong UnicastMax{
            get {
                return unicastMax;
           }
        }
            /**
	     * This method returns the value of the property unicastMin
	     */
        public ulong UnicastMin{
            get {
                return unicastMin;
           }
        }
            /**
	     * This method returns the value of the property unicastPer
	     */
        public ulong UnicastPer{
            get {
                return unicastPer;
           }
        }
            /**
	     * This method returns the value of the property unicastRate
	     */
        public double UnicastRate{
            // Same double handling as MulticastRate.
            get {
                return unicastRate;
           }
        }
            /**
	     * This method returns the value of the property unicastRateAvg
	     */
        public double UnicastRateAvg{
            get {
                return unicastRateAvg;
           }
        }
            /**
	     * This method returns the value of the property unicastRateLast
	     */
        public double UnicastRateLast{
            get {
                return unicastRateLast;
           }
        }
            /**
	     * This method returns the value of the property unicastRateMax
	     */
        public double UnicastRateMax{
            get {
                return unicastRateMax;
           }
        }
            /**
	     * This method returns the value of the property unicastRateMin
	     */
        public double UnicastRateMin{
            get {
                return unicastRateMin;
           }
        }
            /**
	     * This method returns the value of the property unicastRateSpct
	     */
        public ushort UnicastRateSpct{
            get {
                return unicastRateSpct;
           }
        }
            /**
	     * This method returns the value of the property unicastRateThr
	     */
        public string UnicastRateThr{
            get {
                return unicastRateThr;
           }
        }
            /**
	     * This method returns the value of the property unicastRateTr
	     */
        public double UnicastRateTr{
            get {
                return unicastRateTr;
           }
        }
            /**
	     * This method returns the value of the property unicastRateTrBase
	     */
        public double UnicastRateTrBase{
            get {
                return unicastRateTrBase;
           }
        }
            /**
	     * This method returns the value of the property unicastRateTtl
	     */
        public double UnicastRateTtl{
            get {
                return unicastRateTtl;
           }
        }
            /**
	     * This method returns the value of the property unicastSpct
	     */
        public ushort UnicastSpct{
            get {
                return unicastSpct;
           }
        }
            /**
	     * This method returns the value of the property unicastThr
	     */
        public string UnicastThr{
            // Raw threshold text, possibly null or a comma-separated list of names.
            get {
                return unicastThr;
           }
        }
            /**
	     * This method returns the value of the property unicastTr
	     */
        public long UnicastTr{
            // Signed long, so negative values are possible.
            get {
                return unicastTr;
           }
        }
            /**
	     * This method returns the value of the property unicastTrBase
	     */
        public ulong UnicastTrBase{
            // Unsigned counterpart of UnicastTr, returned as loaded.
            get {
                return unicastTrBase;
           }
        }
            /// <summary>
            /// A public static array that is not readonly, holding the same privilege name that
            /// Meta receives. Meta is built from its own array literal, so changing this array does
            /// not change Meta.
            /// </summary>
            public static string[] AccessPrivilege = { "admin" }; 
        /// <summary>
        /// Every property meta here follows one argument layout: the property name, the attribute
        /// name used in the XML, the CLR type (matching the backing field's type), the version
        /// constant, the access type, two arguments that only Dn and Rn fill, a text pattern or
        /// null, an array that only ModTs fills, and the range strings.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// dn is not declared in this class, yet it is read and written as an attribute and
        /// described here, so its metadata sits beside the counters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 ,  ((uint) 256 ), null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// The pattern accepts up to 57 names from the fixed list, each followed by a comma, then
        /// at most one more name without a comma. For example, "maxCrit,avgWarn" matches as one
        /// comma-terminated name plus a final one. Because both parts are optional, an empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// The pattern describes a four-digit year, two-digit month from 01 to 12, two-digit day,
        /// the letter T, hour from 00 to 23, minutes and seconds, an optional dot with three
        /// digits, and an optional offset written with a plus sign and two colon-separated pairs of
        /// digits. Only this meta passes the two extra strings in its array argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Same threshold-name pattern as FloodThrMeta, applied to the multicast rate threshold.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Same threshold-name pattern again, for the multicast threshold string.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Uses the timestamp pattern from ModTsMeta but passes an empty array where ModTsMeta
        /// passes its two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// rn has no field here either. When the XML leaves it empty, both WriteXml and LoadFromXml
        /// derive it from dn with the bracket-aware pattern described there.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0 ,  ((uint) 256 ), null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// The only property meta here marked ReadWrite; all others are ReadOnly. Its pattern
        /// allows up to two comma-terminated words from created, modified and deleted, then an
        /// optional final word, so "created,modified" and an empty string both match.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Same threshold-name pattern as the other Thr metas, for the unicast rate threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Same threshold-name pattern once more, for the unicast threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" }); 
        /// <summary>
        /// Ties the class together. Its second name is the element name WriteXml emits, the access
        /// type is OutputOnly, and the privilege list names admin. The property list includes Dn,
        /// Rn and Status from outside this class but no entry for childAction. Its order follows
        /// the attribute order WriteXml uses, minus childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes1d" , "eqptEgrBytes1d" , "CDeqptEgrBytes1d" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }); 
            /// <summary>
            /// Creates a detached instance with every numeric field at zero and every string at
            /// null until LoadFromXml fills it. No parent is linked.
            /// </summary>
            public EqptEgrBytes1d():base(){
            }
            /// <summary>
            /// Links the new object to pMo in two steps. The parent reference is set first, then
            /// the object adds itself to the parent's collection. pMo must be non-null, since the
            /// second call is made on it.
            /// </summary>
            public EqptEgrBytes1d(ManagedObject pMo):base(){
                  // Runs before the registration below, so the object already knows its parent by
                  // the time the parent holds it.
                  SetParentManagedObject(pMo);
                  pMo.AddManagedObject(this); 
            }
            /**
         * This method will mark the MO and all its property a Dirty 
         */
            public override void MarkDirty(){
                  // Assigns the whole constant in one step instead of OR-ing bits in, so any
                  // earlier mask value is replaced by exactly FLD_MASK0.
                  dirtyMask0 = FLD_MASK0; 
            }
            /// <summary>
            /// Adds mo straight to the child collection. Unlike the parent-taking constructor, it
            /// sets no parent link on mo and makes no check for null or for an object already
            /// present.
            /// </summary>
            public void AddChild(ManagedObject mo) {
                  child.Add(mo); 
            }
            /// <summary>
            /// MarkDirty is the only reader of this constant within the class.
            /// </summary>
            private const uint FLD_MASK0 = 15; 
            private static Dictionary<string,int> propertyMap=null; 
            /// <summary>
            /// Passes the fixed element name that matches the second name in Meta, so callers that
            /// want a different element name must use the overload below.
            /// </summary>
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                WriteXml(w, "eqptEgrBytes1d", option); 
            }
            /// <summary>
            /// Three outcomes depend on option. Dirty on a clean object writes nothing at all. All
            /// writes the element with every attribute and then the children. Any other case writes
            /// the element with no attributes, only the children's output.
            /// </summary>
            public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
                  // Returns before WriteStartElement, so a clean object under the Dirty option
                  // leaves no empty element and no child output behind.
                  if (option == WriteXmlOption.Dirty && !IsDirty()) {
                      return;
                }
                  // All attributes must be written before childWriteXml runs, because an XmlWriter
                  // accepts attributes only until the element gets content.
                  w.WriteStartElement(localName);
                  if (option == WriteXmlOption.All) {
                // A null childAction is still written, as an attribute with an empty value, so the
                // attribute set is the same whether or not a value was loaded.
                w.WriteAttributeString("childAction", childAction);
                  }
                  if (option == WriteXmlOption.All) {
                // XmlConvert.ToString uses culture-independent formatting, so the text parses back
                // with the matching XmlConvert call in LoadFromXml on any machine.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
                  }
                  if (option == WriteXmlOption.All) {
                // dn is written as held in the base state, not rebuilt from a parent.
                w.WriteAttributeString("dn", dn);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
                  }
                  if (option == WriteXmlOption.All) {
                // Written as stored, even if the text does not fit FloodThrMeta's pattern, since
                // nothing validates it on the way out.
                w.WriteAttributeString("floodThr", floodThr);
                  }
                  if (option == WriteXmlOption.All) {
                // A negative trend such as -5 is written as "-5"; only the long-typed Tr fields
                // can produce a minus sign here.
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
                  }
                  if (option == WriteXmlOption.All) {
                // Written unchanged; no reformatting of the timestamp takes place.
                w.WriteAttributeString("modTs", modTs);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(multicastRateAvg));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(multicastRateLast));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(multicastRateMax));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(multicastRateMin));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(multicastRateSpct));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateThr", multicastRateThr);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(multicastRateTr));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(multicastRateTrBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(multicastRateTtl));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
                  }
                  if (option == WriteXmlOption.All) {
                // End and start are written in that order, following the alphabetical attribute
                // order used throughout.
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
                  }
                  if (option == WriteXmlOption.All) {
                // When rn is empty but dn is not, the regex removes everything up to the last
                // slash at bracket depth zero. The balancing group d counts open brackets, so
                // slashes inside brackets are skipped. For example, "a/b[x/y]" becomes "b[x/y]",
                // and "a/b[x/y]/c" becomes "c". A dn with no top-level slash has no match and is
                // written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                  }
                  if (option == WriteXmlOption.All) {
                // Status comes from the base state and is written even when null, which yields an
                // empty attribute.
                w.WriteAttributeString("status", status);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(unicastRateAvg));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(unicastRateLast));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(unicastRateMax));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(unicastRateMin));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(unicastRateSpct));
                  }
                  if (option == WriteXmlOption.All) {
                // Threshold strings, like the other raw strings, go out exactly as they were
                // loaded.
                w.WriteAttributeString("unicastRateThr", unicastRateThr);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(unicastRateTr));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(unicastRateTrBase));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(unicastRateTtl));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
                  }
                  if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
                  }
                  if (option == WriteXmlOption.All) {
                // The last attribute; ordering past this point matters only for children.
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
                  }
                  // Runs after every attribute and for every option that passed the dirty check,
                  // so children are written even when this element's own attributes are left out.
                  childWriteXml(w, option); 
                  // Closes the element; with no child output it is written in short self-closing
                  // form.
                  w.WriteEndElement(); 
            }
            /// <summary>
            /// Expects the reader on this element's start tag. On return it sits on this element's
            /// end tag, or, for an empty element, on its last attribute. Fields missing from the
            /// XML keep their previous values rather than being reset, so loading twice into one
            /// object merges the two inputs.
            /// </summary>
            public override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
                  // Read before any attribute move, because once the reader is on an attribute
                  // IsEmptyElement reports false, and the later early return would never happen.
                  bool isEmptyMo = r.IsEmptyElement; 
                  // Set before parsing so the same handle is in place when it is passed to every
                  // child below.
                  SetHandle(Acihandle);
                  // Walks every attribute, including namespace declarations, which match no case
                  // and land in xtraProperty under their full name.
                  while (r.MoveToNextAttribute()) {
                      // The try wraps one attribute at a time, so a bad value stops only its own
                      // assignment and the loop goes on with the next attribute.
                      try {
                          // Matching is exact and case-sensitive, so an attribute spelled "Cnt"
                          // goes to the default branch instead of filling cnt.
                          switch (r.Name) {
                            case "childAction":
                            childAction = r.Value; 
                            break; 
                            case "cnt":
                            // For cnt="300" the field becomes 300. For "70000", ToUInt16 throws
                            // OverflowException before the assignment, so cnt keeps its old value
                            // and the catch stores the text.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "dn":
                            // dn must be read before rn for the rn derivation below to use it, so
                            // the attribute order in the input matters.
                            dn = r.Value; 
                            break; 
                            case "floodAvg":
                            // A non-numeric or negative value makes ToUInt64 throw, which sends
                            // the text to xtraProperty and leaves floodAvg as it was.
                            floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodBase":
                            floodBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodCum":
                            floodCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodLast":
                            floodLast = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodMax":
                            floodMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodMin":
                            floodMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodPer":
                            floodPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "floodRate":
                            // Accepts ordinary decimal or exponent forms plus "NaN", "INF" and
                            // "-INF", matching what WriteXml produces.
                            floodRate = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "floodSpct":
                            floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "floodThr":
                            // Taken raw with no pattern check, so an empty attribute yields an
                            // empty string rather than null.
                            floodThr = r.Value; 
                            break; 
                            case "floodTr":
                            // Signed parse, so "-5" loads as -5 here while the same text on a
                            // ulong field would fail.
                            floodTr = System.Xml.XmlConvert.ToInt64(r.Value); 
                            break; 
                            case "floodTrBase":
                            floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "lastCollOffset":
                            // Values above 4294967295 overflow ToUInt32 and end up in
                            // xtraProperty.
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); 
                            break; 
                            case "modTs":
                            // Stored as text; a timestamp in a different format still loads
                            // without error.
                            modTs = r.Value; 
                            break; 
                            case "multicastAvg":
                            multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastBase":
                            multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastCum":
                            multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastLast":
                            multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastMax":
                            multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastMin":
                            multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastPer":
                            multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "multicastRate":
                            multicastRate = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateAvg":
                            multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateLast":
                            multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateMax":
                            multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateMin":
                            multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateSpct":
                            multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "multicastRateThr":
                            multicastRateThr = r.Value; 
                            break; 
                            case "multicastRateTr":
                            // Double parse for the rate trend, unlike the long parse used for
                            // multicastTr below.
                            multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateTrBase":
                            multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastRateTtl":
                            multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "multicastSpct":
                            multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "multicastThr":
                            multicastThr = r.Value; 
                            break; 
                            case "multicastTr":
                            // Same signed handling as floodTr.
                            multicastTr = System.Xml.XmlConvert.ToInt64(r.Value); 
                            break; 
                            case "multicastTrBase":
                            multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "repIntvEnd":
                            repIntvEnd = r.Value; 
                            break; 
                            case "repIntvStart":
                            repIntvStart = r.Value; 
                            break; 
                            case "rn":
                            // An empty rn is rebuilt from dn with the same regex WriteXml uses,
                            // but only if dn was read earlier in this element or survives from an
                            // earlier load. If rn comes first, it stays empty, and WriteXml later
                            // derives it from dn anyway.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                            break; 
                            case "status":
                            // Stored raw, with no check against StatusMeta's pattern.
                            status = r.Value; 
                            break; 
                            case "unicastAvg":
                            unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastBase":
                            unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastCum":
                            unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastLast":
                            unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastMax":
                            unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastMin":
                            unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastPer":
                            unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            case "unicastRate":
                            unicastRate = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateAvg":
                            unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateLast":
                            unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateMax":
                            unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateMin":
                            unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateSpct":
                            unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "unicastRateThr":
                            // Raw threshold text, the same as the other Thr cases.
                            unicastRateThr = r.Value; 
                            break; 
                            case "unicastRateTr":
                            unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateTrBase":
                            unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastRateTtl":
                            unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value); 
                            break; 
                            case "unicastSpct":
                            unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                            break; 
                            case "unicastThr":
                            unicastThr = r.Value; 
                            break; 
                            case "unicastTr":
                            // Signed parse, matching the long field type.
                            unicastTr = System.Xml.XmlConvert.ToInt64(r.Value); 
                            break; 
                            case "unicastTrBase":
                            unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); 
                            break; 
                            default : 
                            // Unrecognised attributes are kept under a key built by
                            // Utils.FirstCharUpper from the attribute name. If this Add throws,
                            // for instance because the key already exists, the catch below stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break; 
                          }
                      }
                      catch(Exception) {
                          // Both parse failures and a failing Add end here. The indexer assignment
                          // stores or overwrites the raw value, so the text is kept while the
                          // typed field is left untouched.
                          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                      }
                  }
                  // An element written as self-closing has no children and no end tag, so reading
                  // further would run into the parent's content.
                  if (isEmptyMo) {
                      return;
                }
                  // Each Read moves past the attributes into this element's content; the loop ends
                  // at this element's end tag or when the reader runs out of input.
                  while (r.Read()) {
                      // Assumes each child's LoadFromXml stops on that child's own end tag;
                      // otherwise a child's end tag would be taken as this element's and end the
                      // load early.
                      if (r.NodeType == XmlNodeType.EndElement) {
                            return;
                      }
                      // Text, whitespace, comments and other non-element nodes between children
                      // are skipped without effect.
                      if (r.NodeType != XmlNodeType.Element) {
                            continue;
                      }
                      // The object type is chosen from the element name alone, so which class
                      // handles a nested element depends entirely on ClassFactory.
                      AciBase ch= ClassFactory.CreateObject(r.Name); 
                      // The child is added before it loads, so if its LoadFromXml throws, the
                      // half-filled child stays in the collection as the exception propagates.
                      child.Add(ch); 
                      // The same handle reaches every level of the tree, and the reader advances
                      // through the child's subtree.
                      ch.LoadFromXml(r, Acihandle); 
                  }
            }
            /// <summary>
            /// Returns the literal text "None" for every instance, whatever dn or the parent hold;
            /// the format string has no placeholders.
            /// </summary>
            public string MakePDn() {
                  return string.Format("None"); 
            }
        }
     }
