/*
 * Holds a fixed set of counter, rate and text values for one managed object. The values are filled
 * only from the attributes of an XML element and written back out as attributes of the same shape.
 * LoadFromXml converts each known attribute with XmlConvert into its typed field and sends unknown
 * or unparsable attributes to xtraProperty. It then builds nested child objects through
 * ClassFactory, each loading itself from the same reader. WriteXml reverses this and then hands
 * the child list to childWriteXml. The static AciPropertyMeta entries describe every property and
 * are gathered into the single Meta descriptor.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property is get-only, and every private field is assigned only inside
    /// LoadFromXml, so an instance changes state only by loading XML. A default-constructed
    /// instance keeps zeros and nulls until then, and a reload onto a used instance leaves any
    /// field whose attribute is absent at its earlier value.
    /// </summary>
    public class EqptEgrBytes1h : ManagedObject {
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0; 0xF has the four lowest bits set at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// Read and written as the childAction attribute, but unlike the other fields it has no
        /// AciPropertyMeta entry in Meta and is exposed only through the protected internal
        /// ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so XmlConvert.ToUInt16 in LoadFromXml rejects anything above 65535. For
        /// example, cnt="70000" throws OverflowException, the catch stores the text under "Cnt" in
        /// xtraProperty, and this field keeps its prior value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// The unsigned 64-bit flood fields are parsed with XmlConvert.ToUInt64, so a negative text
        /// such as "-1" throws and goes to xtraProperty instead of wrapping around to a huge value.
        /// </summary>
        private ulong floodAvg;

        /// <summary>
        /// Like the other flood counters it has no setter; only a floodBase attribute in the loaded
        /// element changes it.
        /// </summary>
        private ulong floodBase;

        private ulong floodCum;

        private ulong floodLast;

        private ulong floodMax;

        private ulong floodMin;

        private ulong floodPer;

        private double floodRate;

        /// <summary>
        /// Same ushort bound as cnt, 0 to 65535; larger text lands in xtraProperty under
        /// "FloodSpct".
        /// </summary>
        private ushort floodSpct;

        /// <summary>
        /// Kept as raw text with no check in this class. FloodThrMeta carries the comma-separated
        /// token pattern, but LoadFromXml stores whatever string arrives, so this field cannot fail
        /// to load.
        /// </summary>
        private string floodThr;

        /// <summary>
        /// Signed, unlike the neighbouring flood counters, so XmlConvert.ToInt64 accepts negative
        /// text such as "-12"; it still rejects values outside the long range.
        /// </summary>
        private long floodTr;

        /// <summary>
        /// Unsigned like floodBase, even though floodTr beside it is signed; the two use different
        /// XmlConvert parsers.
        /// </summary>
        private ulong floodTrBase;

        /// <summary>
        /// A uint parsed with XmlConvert.ToUInt32, so its accepted range runs from 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Timestamp text stored unparsed; nothing here converts it to DateTime, so it holds
        /// exactly what the XML carried, or null if the attribute never appeared.
        /// </summary>
        private string modTs;

        /// <summary>
        /// The multicast group has every field the flood group has, with the same types, plus a
        /// second block of double Rate fields.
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

        /// <summary>
        /// Raw text like floodThr; MulticastRateThrMeta holds the token pattern but nothing here
        /// applies it on load.
        /// </summary>
        private string multicastRateThr;

        /// <summary>
        /// A double, while multicastTr in the counter block is a long. The two are parsed by
        /// different XmlConvert methods, so "-3.5" loads here but would fail for multicastTr.
        /// </summary>
        private double multicastRateTr;

        private double multicastRateTrBase;

        private double multicastRateTtl;

        private ushort multicastSpct;

        private string multicastThr;

        /// <summary>
        /// Signed like floodTr, so negative values load; the matching Base field below is unsigned.
        /// </summary>
        private long multicastTr;

        private ulong multicastTrBase;

        /// <summary>
        /// Interval end as raw timestamp text; no ordering against repIntvStart is checked anywhere
        /// in this class.
        /// </summary>
        private string repIntvEnd;

        /// <summary>
        /// Interval start as raw timestamp text, loaded and written unchanged.
        /// </summary>
        private string repIntvStart;

        /// <summary>
        /// The unicast fields repeat the multicast layout field for field, with the same types and
        /// the same XmlConvert conversions in LoadFromXml and WriteXml.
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

        /// <summary>
        /// Raw text, no pattern check on load, written back unchanged.
        /// </summary>
        private string unicastRateThr;

        private double unicastRateTr;

        private double unicastRateTrBase;

        private double unicastRateTtl;

        private ushort unicastSpct;

        private string unicastThr;

        /// <summary>
        /// Signed, so it accepts negative text, unlike unicastTrBase below.
        /// </summary>
        private long unicastTr;

        private ulong unicastTrBase;
        /// <summary>
        /// Public, static and not readonly, so callers can replace or edit this array. It holds the
        /// same single privilege string that Meta is built with, but Meta is given its own separate
        /// array, so changing this one leaves Meta's array as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /// <summary>
        /// Every entry below follows one argument order: display name, XML attribute name, CLR
        /// type, version marker, access type, a pair of numbers, a pattern string, a string list
        /// and a range list. The typeof argument matches the field's declared type and the
        /// XmlConvert method in LoadFromXml, so changing one of the three means changing all three.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// DnMeta and RnMeta are the only entries whose number pair is 0 and 256 rather than null
        /// and null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Every entry carries the same single range text, and every entry except StatusMeta is
        /// ReadOnly, matching the absence of setters on the properties.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// The pattern is a comma list with up to 57 tokens each followed by a comma, then at most
        /// one more token. For example, "maxLow,avgMajor" matches as one repeated group "maxLow,"
        /// plus the final "avgMajor". The alternation holds 58 tokens, so a list naming each token
        /// once still fits. With both parts allowed to repeat zero times, the pattern also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// typeof(long), matching the signed floodTr field; the other flood counters are typed
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// The pattern accepts YYYY-MM-DDThh:mm:ss, then an optional three-digit fraction and an
        /// optional +hh:mm offset. Months run 01-12, days 00-31 and hours 00-23. The pattern has no
        /// branch for a Z suffix or a minus offset. This is the only entry whose string list is
        /// non-empty, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never",
                }, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// The multicast Rate entries are typed double in step with their fields, and the counter
        /// entries above them are typed ulong.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Same token pattern as FloodThrMeta, written out again in full. Each of the five Thr
        /// patterns in this class must be edited separately to stay in step.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// typeof(double), whereas MulticastTrMeta below is typeof(long); keep each in step with
        /// its own field.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Typed ushort like FloodSpctMeta, matching XmlConvert.ToUInt16 on load.
        /// </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Shares the 0 and 256 pair with DnMeta. The rn value may also be derived from dn when
        /// empty, both in WriteXml and in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, comma separated, such as "created,modified"; repeats such as "deleted,deleted"
        /// also fit the grammar.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Same token grammar as the other Thr patterns, repeated verbatim for the unicast rate
        /// threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// The fifth copy of the threshold token pattern, for the unicast counter threshold.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
                    @"0-4294967295",
                });

        /// <summary>
        /// Binds the element name eqptEgrBytes1h, also used by the first WriteXml overload, to the
        /// property list below. That list is in the same alphabetical order as the attributes
        /// WriteXml emits, minus childAction. The access type is OutputOnly, and the privilege list
        /// is a fresh array separate from AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes1h", "eqptEgrBytes1h", "CDeqptEgrBytes1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
                    "admin",
                }, new AciPropertyMeta[] {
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
                    UnicastTrBaseMeta,
                });

        /// <summary>
        /// Visible to derived classes and to the same assembly only; it returns the raw childAction
        /// text as loaded, possibly null.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Returns the loaded ushort unchanged; zero both when the attribute was "0" and when it
        /// was never present or failed to parse on a fresh instance.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>
        /// The flood getters return the last loaded values with no computation. None derives one
        /// value from another, so FloodAvg is never checked against FloodMin or FloodMax.
        /// </summary>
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

        /// <summary>
        /// Returns the double as parsed; it may be NaN or infinite if the XML said so.
        /// </summary>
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
        /// May be null when no floodThr attribute was loaded, and WriteXml then passes that null
        /// straight to WriteAttributeString.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        /// <summary>
        /// The only flood value here that can be negative.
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

        /// <summary>
        /// Returns the uint from the lastCollOffset attribute; no unit or conversion is applied
        /// here.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Raw text; callers that need a DateTime must parse it themselves.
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

        /// <summary>
        /// Double as parsed from multicastRate, with no rounding or scaling applied.
        /// </summary>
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

        /// <summary>
        /// Raw threshold text as loaded, not split into its comma-separated tokens.
        /// </summary>
        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }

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

        /// <summary>
        /// Signed result; negative when the XML carried a negative multicastTr.
        /// </summary>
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
        /// Raw timestamp text as loaded, or null if absent.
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
        /// The unicast getters mirror the multicast ones, returning stored values only.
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

        /// <summary>
        /// Double as parsed from unicastRate, possibly NaN or infinite.
        /// </summary>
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

        /// <summary>
        /// Raw text as loaded, possibly null.
        /// </summary>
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
        /// Signed; the only unicast counter typed long.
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
        /// Creates a detached object: no parent is set and nothing is added to any collection until
        /// a caller or LoadFromXml fills it.
        /// </summary>
        public EqptEgrBytes1h() {
        }

        /// <summary>
        /// pMo must be non-null, since pMo.AddManagedObject is called on it directly. The parent
        /// link is set first and then this object registers itself with pMo. LoadFromXml, by
        /// contrast, adds its children to the child list directly without this constructor's parent
        /// link.
        /// </summary>
        public EqptEgrBytes1h(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 outright instead of OR-ing bits in, so afterwards the mask equals
        /// FLD_MASK0 whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills and childWriteXml is handed. There
        /// is no duplicate check and no parent link is set. The cast throws InvalidCastException
        /// when mo's runtime type is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }

        /// <summary>
        /// Uses eqptEgrBytes1h, the same name Meta carries, as the element name; callers needing
        /// another name use the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptEgrBytes1h", option);
        }

        /// <summary>
        /// Attributes are emitted in a fixed alphabetical order, and numeric fields go through
        /// XmlConvert.ToString so output is culture-invariant. Text fields, including null ones,
        /// are passed through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty)) {
                if (!this.IsDirty()) {
                    return;
                }
            }
            // Opened before any option test, so every option that gets past the dirty check
            // produces an element here.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same All test. Under Dirty, an object that
            // is dirty still gets an element with no attributes of its own, followed by its
            // children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString writes the invariant form that the matching XmlConvert.To*
                // call in LoadFromXml reads back, so integer values survive a write and reload
                // unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // Written as held; if dn is null the rn fallback further down cannot apply either.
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
                // Raw threshold text, written with no check against FloodThrMeta's pattern.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A negative value is written with its minus sign and reloads through ToInt64.
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // Timestamp text goes out exactly as loaded.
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
                // Same invariant double formatting as floodRate, shared by every Rate attribute
                // below.
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateAvg", XmlConvert.ToString(this.multicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateLast", XmlConvert.ToString(this.multicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMax", XmlConvert.ToString(this.multicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMin", XmlConvert.ToString(this.multicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateSpct", XmlConvert.ToString(this.multicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTr", XmlConvert.ToString(this.multicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTrBase", XmlConvert.ToString(this.multicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTtl", XmlConvert.ToString(this.multicastRateTtl));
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
                // Raw interval text, like modTs.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The regex removes the
                // longest prefix ending in a slash at bracket depth zero: [ pushes group d, ] pops
                // it, and (?(d)(?!)) refuses a slash while any bracket is open. For example, dn
                // "a/b/c-[x/y]" loses "a/b/", so rn is "c-[x/y]". With no depth-zero slash the
                // regex finds no match and dn is written whole. The field rn itself is not
                // updated.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)
                            && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                // Status text is written as held, like the other text attributes.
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
                w.WriteAttributeString("unicastRateAvg", XmlConvert.ToString(this.unicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateLast", XmlConvert.ToString(this.unicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMax", XmlConvert.ToString(this.unicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMin", XmlConvert.ToString(this.unicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateSpct", XmlConvert.ToString(this.unicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // Raw threshold text, as with the other four Thr attributes.
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTr", XmlConvert.ToString(this.unicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTrBase", XmlConvert.ToString(this.unicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTtl", XmlConvert.ToString(this.unicastRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A signed value written with XmlConvert.ToString(long).
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
            }
            // Children go inside this element after all attributes. XmlWriter does not accept
            // attributes once child content has started, so this call must stay after the
            // attribute block.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children, so each child nests inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. For a non-empty element it returns with the
        /// reader on this element's own end tag. For an empty element it returns still on the last
        /// attribute, or on the element itself if there are none. Acihandle is stored through
        /// SetHandle and passed down to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because IsEmptyElement describes the element
            // node, and on an attribute the reader reports false. Reading it later would send an
            // empty element into the child-reading loop below.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before anything else so the handle is in place even if a later step throws.
            this.SetHandle(Acihandle);
            // Visits each attribute of the start element once, in document order. That order
            // matters for the rn fallback, which only sees a dn read earlier.
            while (r.MoveToNextAttribute()) {
                // The try covers a single attribute, so a bad value does not stop the loop and
                // later attributes still load.
                try {
                    // r.Name is the qualified name, so a prefixed attribute such as p:cnt, or a
                    // namespace declaration such as xmlns, falls to the default case rather than a
                    // typed one.
                    switch (r.Name) {
                        case "childAction":
                              // Stored as given, with no check.
                              this.childAction = r.Value; break;
                        case "cnt":
                            // Worked case: cnt="12" gives 12; cnt="-1" or cnt="abc" throws, the
                            // catch stores the text under "Cnt", and cnt keeps its prior value.
                            this.cnt = XmlConvert.ToUInt16(r.Value); break;


                        case "dn":
                              // Must come before rn in the element for the rn fallback below to
                              // use this value.
                              this.dn = r.Value; break;
                        case "floodAvg":
                            // ToUInt64 rejects signs, fractions and values above ulong's range;
                            // each of these goes to xtraProperty under "FloodAvg".
                            this.floodAvg = XmlConvert.ToUInt64(r.Value); break;


                        case "floodBase":
                            this.floodBase = XmlConvert.ToUInt64(r.Value); break;


                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value); break;


                        case "floodLast":
                            this.floodLast = XmlConvert.ToUInt64(r.Value); break;


                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value); break;


                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value); break;


                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value); break;


                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value); break;


                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value); break;


                        case "floodThr":
                              // No conversion is done, so this case cannot fail.
                              this.floodThr = r.Value; break;
                        case "floodTr":
                            // Signed parse: "-40" loads as -40, while the ulong cases above would
                            // reject it.
                            this.floodTr = XmlConvert.ToInt64(r.Value); break;


                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value); break;


                        case "lastCollOffset":
                            // ToUInt32 caps the accepted text at 4294967295; larger text goes to
                            // xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break;


                        case "modTs":
                              // Stored as raw text; no timestamp check is made here.
                              this.modTs = r.Value; break;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastBase":
                            this.multicastBase = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastLast":
                            this.multicastLast = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value); break;


                        case "multicastRate":
                            // Same double rules as floodRate.
                            this.multicastRate = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateAvg":
                            this.multicastRateAvg = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateLast":
                            this.multicastRateLast = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateMax":
                            this.multicastRateMax = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateMin":
                            this.multicastRateMin = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateSpct":
                            this.multicastRateSpct = XmlConvert.ToUInt16(r.Value); break;


                        case "multicastRateThr":
                              this.multicastRateThr = r.Value; break;
                        case "multicastRateTr":
                            // Parsed as double, so fractional text is accepted here, unlike for
                            // multicastTr below.
                            this.multicastRateTr = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateTrBase":
                            this.multicastRateTrBase = XmlConvert.ToDouble(r.Value); break;


                        case "multicastRateTtl":
                            this.multicastRateTtl = XmlConvert.ToDouble(r.Value); break;


                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value); break;


                        case "multicastThr":
                              this.multicastThr = r.Value; break;
                        case "multicastTr":
                            // Parsed as long, so fractional text such as "1.5" throws and goes to
                            // xtraProperty.
                            this.multicastTr = XmlConvert.ToInt64(r.Value); break;


                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value); break;


                        case "repIntvEnd":
                              // Raw timestamp text, stored as is.
                              this.repIntvEnd = r.Value; break;
                        case "repIntvStart":
                              this.repIntvStart = r.Value; break;
                        case "rn":
                              // Uses this.dn as read so far. If dn comes after rn in the element,
                              // or is absent on a fresh instance, an empty rn stays empty.
                              // Otherwise the WriteXml trim applies: dn "p/q" with rn="" gives rn
                              // "q".
                              this.rn = ((string.IsNullOrEmpty(r.Value)
                                            && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value); break;
                        case "status":
                              // Stored as is; the pattern in StatusMeta is not applied here.
                              this.status = r.Value; break;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value); break;


                        case "unicastRate":
                            // Same double rules as floodRate.
                            this.unicastRate = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateAvg":
                            this.unicastRateAvg = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateLast":
                            this.unicastRateLast = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateMax":
                            this.unicastRateMax = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateMin":
                            this.unicastRateMin = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateSpct":
                            this.unicastRateSpct = XmlConvert.ToUInt16(r.Value); break;


                        case "unicastRateThr":
                              // Raw text, no check.
                              this.unicastRateThr = r.Value; break;
                        case "unicastRateTr":
                            this.unicastRateTr = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateTrBase":
                            this.unicastRateTrBase = XmlConvert.ToDouble(r.Value); break;


                        case "unicastRateTtl":
                            this.unicastRateTtl = XmlConvert.ToDouble(r.Value); break;


                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value); break;


                        case "unicastThr":
                              this.unicastThr = r.Value; break;
                        case "unicastTr":
                            // Signed parse, like floodTr and multicastTr.
                            this.unicastTr = XmlConvert.ToInt64(r.Value); break;


                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value); break;

                        default:
                              // Unknown names are kept under FirstCharUpper(name), so foo becomes
                              // Foo. If Add throws, for instance because that key is already
                              // present, the catch stores the value through the indexer instead.
                              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch(Exception) {
                    // Reached on a conversion failure in any typed case or on a throwing Add. The
                    // raw text is stored under the capitalised name, overwriting any earlier
                    // entry, and the typed field keeps what it held. For example, floodRate="1,5"
                    // leaves xtraProperty["FloodRate"] = "1,5".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                // An empty element has no children and no end tag, so returning here keeps the
                // reader from moving into the parent's remaining content.
                return;
            }
            // Each Read moves on from the attribute or element the loop left the reader on.
            while (r.Read()) {
                // The first end tag reached is this element's own, because each child's
                // LoadFromXml consumes its subtree through its own end tag.
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, comments, whitespace and other non-element nodes inside this element are
                // skipped and not stored.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the type through ClassFactory, and the result is cast to
                // AciBase. A non-AciBase result throws InvalidCastException, which is outside the
                // try and so ends the whole load.
                var c = (AciBase)ClassFactory.CreateObject(r.Name);
                // Added before it loads, so a child that throws midway remains in the list partly
                // filled.
                this.child.Add(c);
                // Recursion: the child reads its own attributes and descendants with the same
                // handle, then returns on its end tag or last attribute, so the next Read reaches
                // the following sibling.
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with no placeholders returns its text as is, so this always yields "None"
        /// whatever dn, parent or other state the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
