/*
 * Holds a read-only set of counters, rates, threshold strings and timestamps, grouped into
 * unicast, multicast and flood fields, which is filled from one XML element and can be written
 * back to XML. LoadFromXml copies each attribute into a private field by name and parses numbers
 * with XmlConvert. Any attribute that is unknown or fails to parse goes into xtraProperty instead,
 * and nested elements become child objects built by ClassFactory. WriteXml writes every field as
 * an attribute only under WriteXmlOption.All, then hands the children to childWriteXml. The static
 * meta tables describe each property's XML name, type, access kind and value pattern, and MakeRn
 * builds the relative name from index, so index must be loaded before that name is built.
 */
using System.Xml;
using System;
using System.Text.RegularExpressions;
using System.Dynamic;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// Nothing outside LoadFromXml assigns the private fields, so an instance made with a
    /// constructor keeps zeros and null strings until it is loaded from XML.
    /// </summary>
    public class EqptIngrBytesHist1h :  ManagedObject
    {

        #region Fields
        /// <summary>
        /// This is the only serialized attribute with no AciPropertyMeta entry in Meta. WriteXml
        /// and LoadFromXml still handle it like the other string fields, and it is exposed only
        /// through the protected internal ChildAction property.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 throws OverflowException.
        /// The field then keeps its previous value, and the raw text is stored in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Cum, Max, Min and Per counters of each group are ulong and parsed with
        /// XmlConvert.ToUInt64. A negative, fractional or empty attribute therefore fails to parse
        /// and ends up in xtraProperty rather than here.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold strings are stored exactly as received. LoadFromXml does not check them
        /// against the token pattern in FloodThrMeta, so text that the pattern rejects still loads.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The three Tr fields typed long (floodTr, multicastTr, unicastTr) are the only signed
        /// integer fields. A negative value loads here, while the same text on a ulong field goes
        /// to xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// The one property with Naming access. MakeRn formats it into the relative name, so two
        /// records under the same parent are told apart only by this value.
        /// </summary>
        private ushort index;
        /// <summary>
        /// uint, parsed with XmlConvert.ToUInt32. Anything outside 0..4294967295 or non-numeric
        /// falls into the catch path of LoadFromXml.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text and never parsed as a date. ModTsMeta lists a timestamp pattern plus the
        /// two words defaultValue and never as allowed forms.
        /// </summary>
        private string modTs;
        /// <summary>
        /// The multicast group has the same five ulong counters as flood. It also adds RateAvg,
        /// RateMax, RateMin, RateSpct, RateThr and RateTr, which the flood group does not have.
        /// </summary>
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
        private double multicastRateTr;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Interval bounds are stored as raw strings. Their format is described only by the
        /// timestamp pattern in RepIntvEndMeta and RepIntvStartMeta; nothing here compares or
        /// orders them.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unicast group mirrors the multicast layout field for field, so any change to one
        /// group's set of attributes usually has to be repeated in the other, in WriteXml and in
        /// LoadFromXml.
        /// </summary>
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
        private double unicastRateTr;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// 15 is binary 1111, which sets bits 0 to 3 of the first dirty mask. MarkDirty assigns
        /// this whole value at once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion

        #region Constructor

        /// <summary>
        /// Leaves all numeric fields at zero and all strings null. A record built this way has
        /// index 0, so MakeRn gives "HDeqptIngrBytes1h-0".
        /// </summary>
        public EqptIngrBytesHist1h() { }

        /// <summary>
        /// Links the new record to its parent in both directions. The back-pointer is set first,
        /// then the parent is asked to add this object.
        /// </summary>
        public EqptIngrBytesHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // A null pMo cannot succeed, because calling AddManagedObject on it throws
            // NullReferenceException if SetParentManagedObject has not already failed.
            pMo.AddManagedObject(this);
        }
        #endregion

        /// <summary>
        /// Holds the same single privilege name that Meta receives in its own array. They are
        /// separate array instances, so changing an element of one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {@"admin",};
        #region Managed Object Meta
        /// <summary>
        /// Each AciPropertyMeta receives the property name, its XML attribute name, the field's CLR
        /// type, a version constant, an access kind, two nullable numbers, a pattern string or
        /// null, an array of extra constants and an array of range strings. Here the type is
        /// ushort, matching the cnt field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Dn and Rn are the only properties that pass 0 and 256 for the two numeric arguments.
        /// Every other property passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern allows up to 57 "token," pairs followed by one optional final token, all
        /// taken from one fixed list. That means at most 58 comma-separated tokens. The final token
        /// is optional, so an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Marked with AccessType.Naming, unlike every other entry, which is ReadOnly except
        /// Status. This matches index being the value that MakeRn inserts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The pattern describes four-digit year, month, day, a T, then hours, minutes and seconds,
        /// with optional .fff milliseconds and an optional +hh:mm offset. ModTs is the only
        /// property whose extra-constants array is non-empty, listing "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never",}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Same threshold token pattern as FloodThrMeta, MulticastThrMeta, UnicastRateThrMeta and
        /// UnicastThrMeta. The five copies are independent literals, so changing the token list
        /// means editing all five.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but no extra constants, so "never" is not
        /// listed as an allowed form for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// Rn shares Dn's 0 and 256 numeric arguments. Its value can be empty in XML, in which case
        /// WriteXml and LoadFromXml derive it from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The only ReadWrite property. Its pattern accepts up to three of created, modified and
        /// deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295",});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295",});
        /// <summary>
        /// The name pattern "HDeqptIngrBytes1h-{index}" matches the format string in MakeRn, and
        /// the XML name matches the element name used by the one-argument WriteXml. The property
        /// list is alphabetical and has no childAction entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytesHist1h", "eqptIngrBytesHist1h", "HDeqptIngrBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{@"admin",}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        #endregion

        #region Versioning
        /// <summary>
        /// Replaces the whole of dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any bits
        /// set earlier are dropped and exactly bits 0 to 3 remain.
        /// </summary>
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Property
        /// <summary>
        /// Visible only within the same assembly or to derived types, unlike the other getters,
        /// which are public.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Every property is get-only and returns its private field directly. Values change only
        /// when LoadFromXml assigns them, and a failed parse leaves the previous value in place.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        /// <summary>
        /// Returns 0 for a record that has not been loaded. MakeRn reads the same field, so the
        /// relative name and this value always agree.
        /// </summary>
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public double MulticastRateAvg { get { return multicastRateAvg; } }
        public double MulticastRateMax { get { return multicastRateMax; } }
        public double MulticastRateMin { get { return multicastRateMin; } }
        public ushort MulticastRateSpct { get { return multicastRateSpct; } }
        public string MulticastRateThr { get { return multicastRateThr; } }
        public double MulticastRateTr { get { return multicastRateTr; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        /// <summary>
        /// Returns the raw interval text, or null if the attribute never appeared in the loaded
        /// XML.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public double UnicastRateAvg { get { return unicastRateAvg; } }
        public double UnicastRateMax { get { return unicastRateMax; } }
        public double UnicastRateMin { get { return unicastRateMin; } }
        public ushort UnicastRateSpct { get { return unicastRateSpct; } }
        public string UnicastRateThr { get { return unicastRateThr; } }
        public double UnicastRateTr { get { return unicastRateTr; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        #endregion

        #region Child ManagedObject
        /// <summary>
        /// Appends to the inherited child list that childWriteXml later writes out and that
        /// LoadFromXml also fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase. A null mo passes the
            // cast unchanged and is handed to child.Add.
            child.Add((AciBase)mo);
        }
        #endregion

        #region Xml
        /// <summary>
        /// Uses the element name "eqptIngrBytesHist1h", the same XML name recorded in Meta, so
        /// callers only need to choose the option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptIngrBytesHist1h", option);
        }
        /// <summary>
        /// Writes one element named localName. Under All it carries every field as an attribute and
        /// is followed by its children, then the closing tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and a clean object this returns before the start tag, so no
            // element and no children are written for it at all.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // The start tag has to come before any WriteAttributeString call. XmlWriter attaches
            // attributes to the most recently opened element.
            w.WriteStartElement(localName);

            // Every attribute is guarded by option == All. With Dirty on a dirty object, the
            // element is written with no attributes, only what childWriteXml adds.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

            // XmlConvert.ToString writes culture-invariant text, for example 1.5 and never 1,5.
            // The XmlConvert parsers in LoadFromXml can therefore read it back whatever the thread
            // culture is.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            // dn is an inherited field. It is written as-is, and its value is also what the rn
            // attribute below falls back on.
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);

            // A long prints with a leading minus when negative, which XmlConvert.ToInt64 parses
            // back into floodTr.
            if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));

            // Written as plain decimal digits. This is the same number MakeRn puts after the dash
            // in the relative name.
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));

            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(multicastRateAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(multicastRateMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(multicastRateMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(multicastRateSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateThr", multicastRateThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(multicastRateTr));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);

            // When rn is empty but dn is set, the regex removes everything up to and including the
            // last slash that is not inside square brackets. For example, dn
            // "a/b[c/d]/HDeqptIngrBytes1h-3" gives rn "HDeqptIngrBytes1h-3". The balancing groups
            // count open brackets, and the conditional rejects a slash while any bracket is still
            // open. The derived value is only written, never stored in rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // status is inherited. It is the one ReadWrite property in Meta, but it is still
            // written only under All, like the others.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(unicastRateAvg));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(unicastRateMax));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(unicastRateMin));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(unicastRateSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateThr", unicastRateThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(unicastRateTr));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);

            if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));

            // Children are written after all attributes. XmlWriter throws
            // InvalidOperationException on an attribute written after element content, so no
            // attribute may move below this call.
            this.childWriteXml(w, option);
            // Closes this element. The children written by childWriteXml must already have closed
            // their own elements for the nesting to match.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the element the reader is on into fields, then, unless the
        /// element is empty, reads its child elements until its end tag. A value that does not
        /// parse does not abort loading.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before moving to the attributes because afterwards the reader
            // sits on an attribute node, where the check no longer describes the element. The
            // handle is stored before children receive it.
            bool curCMO = r.IsEmptyElement; SetHandle(Acihandle);
            // Visits each attribute once in document order. XML forbids repeated attribute names
            // on one element, so each case runs at most once per load.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time. An OverflowException or FormatException
                // from XmlConvert on one value leaves that field unchanged, and the loop still
                // continues with the next attribute.
                try 
                {
                    // Matching is exact and case-sensitive. An attribute spelled "Cnt" instead of
                    // "cnt" goes to the default branch and is stored in xtraProperty.
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value.ToString();
                            break;
                        case "cnt":
                            // An out-of-range value throws OverflowException. For example,
                            // cnt="70000" is above 65535, so cnt keeps its old value and the catch
                            // stores the text "70000" under the xtraProperty key for cnt.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn has to be read before rn for the rn fallback below to work, so it
                            // only applies when the dn attribute comes earlier on the element.
                            this.dn = r.Value.ToString();
                            break;
                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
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
                            this.floodThr = r.Value.ToString();
                            break;
                        case "floodTr":
                            // Signed parse, so floodTr="-12" loads as -12. The same text on a
                            // ulong counter such as floodAvg would throw and go to xtraProperty.
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // Sets the naming value that MakeRn uses. A value above 65535 fails to
                            // parse, so index keeps its previous value.
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value.ToString();
                            break;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
                            this.multicastRateThr = r.Value.ToString();
                            break;
                        case "multicastRateTr":
                            this.multicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value.ToString();
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value.ToString();
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value.ToString();
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the text after the last slash
                            // outside brackets in dn, provided dn was set by an earlier attribute
                            // or a previous load. If rn comes before dn, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value.ToString();
                            break;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
                            this.unicastRateThr = r.Value.ToString();
                            break;
                        case "unicastRateTr":
                            this.unicastRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value.ToString();
                            break;
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // Any attribute without a case here, including new attribute names, is
                        // kept rather than dropped. It is stored in xtraProperty under the key
                        // that Utils.FirstCharUpper returns for the attribute name.
                        default:
                            // If this Add throws, the catch block writes the same key and value
                            // through the xtraProperty indexer instead. Parse failures from the
                            // cases above also end up there under the same kind of key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break; 
                   }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // An empty element has no content and no separate end tag. Reading on would consume
            // the nodes that follow it, which belong to the parent.
            if (curCMO) return;
            // The first Read moves from the last attribute to the first content node inside this
            // element.
            while (r.Read())
            {
                // Stops at the first end tag met here. This relies on each child's LoadFromXml
                // leaving the reader on that child's own end tag, as this method does, so the end
                // tag reached here is this element's.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                     break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses which class ClassFactory creates, so nested elements of
                // any registered kind can appear under this record.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it is loaded and receives the same handle, so a
                // failure while loading it leaves a partly filled child in the list.
                child.Add(ch); ch.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Rn
        /// <summary>
        /// Builds the relative name from index alone. index 12 gives "HDeqptIngrBytes1h-12",
        /// matching the name pattern recorded in Meta.
        /// </summary>
        public override string MakeRn()
        {
            // "G" on a ushort gives plain decimal digits with no separators, so the result does
            // not depend on the current culture's number grouping.
            return string.Format("HDeqptIngrBytes1h-{0}", 
                        index.ToString("G"));
        }
        #endregion

        #region Pdn
        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. string.Format with no
        /// arguments returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
        #endregion

    }
}
