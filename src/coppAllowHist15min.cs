/*
 * Holds one read-only statistics record, keyed by a ushort index, that is filled from an XML
 * element's attributes and can be written back out as the same element. LoadFromXml parses each
 * known attribute into a typed field. Unknown or unparsable attributes go to xtraProperty instead,
 * and each nested element becomes a child object built through ClassFactory. WriteXml emits the
 * fields as attributes in a fixed order, followed by the children. The static metadata describes
 * every property's type, access kind and value pattern, and its naming template matches what
 * MakeRn produces. Within this class the typed fields are private and assigned only in
 * LoadFromXml, so the getters simply expose the last loaded values.
 */
using System;
using System.Collections.Generic;

namespace Calranex.Aci
{
#pragma warning disable 0612,0618,0168
    public class CoppAllowHist15min : ManagedObject
    {
        /// <summary>
        /// Unsigned 64-bit byte figures. LoadFromXml fills them with XmlConvert.ToUInt64, so a
        /// negative, fractional or out-of-range attribute throws and leaves the field at its
        /// previous value. The raw text then lands in xtraProperty instead.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Held in a ushort, so parsing accepts 0 through 65535. An attribute such as 70000
        /// overflows and is stored as text in xtraProperty under the key made from bytesRateSpct.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold text is copied verbatim from the attribute with no parsing. It stays a plain
        /// string even though its descriptor gives a comma-separated keyword pattern.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Unlike the other byte figures this one is signed and parsed with XmlConvert.ToInt64. A
        /// value such as -5 loads here, while the same text in bytesAvg would fail and go to
        /// xtraProperty.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Read from and written to the childAction attribute but exposed only through a protected
        /// internal getter. It has no descriptor of its own in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort parsed with XmlConvert.ToUInt16. Text that is not an integer or exceeds 65535
        /// keeps the previous value and goes to xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn formats it into the relative name, and IndexMeta is the only
        /// descriptor marked AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed as a uint, so attributes from 0 to 4294967295 load. Anything else falls back to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute string. ModTsMeta describes a timestamp shape, but LoadFromXml
        /// does not check the text against it.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet figures mirror the byte group field for field, with the same types, the same
        /// ToUInt64 parsing and the same xtraProperty fallback.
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
        /// Signed like bytesTr and parsed with XmlConvert.ToInt64, so negative text loads here.
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// Both interval bounds are plain strings copied from their attributes. Nothing in this
        /// class compares them or checks their order.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Low four bits set. MarkDirty copies the whole mask into dirtyMask0 in one assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than OR-ing bits into it, so any bit outside
        /// the mask is cleared. WriteXml with WriteXmlOption.Dirty consults IsDirty before writing
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Leaves every field at its default (zero for numbers, null for strings) until LoadFromXml
        /// runs, and links no parent.
        /// </summary>
        public CoppAllowHist15min()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it first records pMo as its parent, then
        /// registers itself with pMo. pMo must not be null, since AddManagedObject is called on it
        /// directly.
        /// </summary>
        public CoppAllowHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Getters like this one return whatever LoadFromXml last stored. They return zero if the
        /// attribute never arrived or every attempt failed to parse.
        /// </summary>
        public ulong BytesAvg
        {
            get
            {
                return bytesAvg;
            }
        }

        public ulong BytesCum
        {
            get
            {
                return bytesCum;
            }
        }

        public ulong BytesMax
        {
            get
            {
                return bytesMax;
            }
        }

        public ulong BytesMin
        {
            get
            {
                return bytesMin;
            }
        }

        public ulong BytesPer
        {
            get
            {
                return bytesPer;
            }
        }

        /// <summary>
        /// Returns the double as parsed, which may be NaN or infinity if the attribute held INF,
        /// -INF or NaN.
        /// </summary>
        public double BytesRate
        {
            get
            {
                return bytesRate;
            }
        }

        public double BytesRateAvg
        {
            get
            {
                return bytesRateAvg;
            }
        }

        public double BytesRateMax
        {
            get
            {
                return bytesRateMax;
            }
        }

        public double BytesRateMin
        {
            get
            {
                return bytesRateMin;
            }
        }

        public ushort BytesRateSpct
        {
            get
            {
                return bytesRateSpct;
            }
        }

        public string BytesRateThr
        {
            get
            {
                return bytesRateThr;
            }
        }

        public double BytesRateTr
        {
            get
            {
                return bytesRateTr;
            }
        }

        public ushort BytesSpct
        {
            get
            {
                return bytesSpct;
            }
        }

        public string BytesThr
        {
            get
            {
                return bytesThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the other byte getters, because the field is a long.
        /// </summary>
        public long BytesTr
        {
            get
            {
                return bytesTr;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// The same value MakeRn formats into the relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        /// <summary>
        /// Zero until an lastCollOffset attribute parses successfully.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns null until a modTs attribute has been read; the text is not validated.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public ulong PktsAvg
        {
            get
            {
                return pktsAvg;
            }
        }

        public ulong PktsCum
        {
            get
            {
                return pktsCum;
            }
        }

        public ulong PktsMax
        {
            get
            {
                return pktsMax;
            }
        }

        public ulong PktsMin
        {
            get
            {
                return pktsMin;
            }
        }

        public ulong PktsPer
        {
            get
            {
                return pktsPer;
            }
        }

        public double PktsRate
        {
            get
            {
                return pktsRate;
            }
        }

        public double PktsRateAvg
        {
            get
            {
                return pktsRateAvg;
            }
        }

        public double PktsRateMax
        {
            get
            {
                return pktsRateMax;
            }
        }

        public double PktsRateMin
        {
            get
            {
                return pktsRateMin;
            }
        }

        public ushort PktsRateSpct
        {
            get
            {
                return pktsRateSpct;
            }
        }

        public string PktsRateThr
        {
            get
            {
                return pktsRateThr;
            }
        }

        public double PktsRateTr
        {
            get
            {
                return pktsRateTr;
            }
        }

        public ushort PktsSpct
        {
            get
            {
                return pktsSpct;
            }
        }

        public string PktsThr
        {
            get
            {
                return pktsThr;
            }
        }

        public long PktsTr
        {
            get
            {
                return pktsTr;
            }
        }

        /// <summary>
        /// Returns the interval bound exactly as the attribute supplied it, or null if it never
        /// arrived.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Carries the same two privilege names that Meta receives in its own separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos", "admin" };

        /// <summary>
        /// Each descriptor pairs the public property name with its XML attribute name and CLR type
        /// and marks it ReadOnly. The pattern argument is null for numeric values.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern allows up to 57 keyword-plus-comma repetitions followed by at most one final
        /// keyword, so up to 58 keywords in all, written like maxCrit,avgWarn. Both parts may
        /// repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Same keyword-list pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Declared typeof(long) to match the signed field and its XmlConvert.ToInt64 parsing.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// DnMeta and RnMeta are the only descriptors that pass 0 and 256 instead of null in those
        /// two argument slots. Both describe inherited fields rather than ones declared here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Marked AccessType.Naming rather than ReadOnly, which ties it to the {index} placeholder
        /// in Meta's name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12 and a two-digit
        /// day, then T and hours 00 to 23 with minutes and seconds 00 to 59. An optional
        /// three-digit fraction after a dot and an optional plus-sign offset may follow. Unlike the
        /// interval descriptors, this one also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The only ReadWrite descriptor. Its pattern takes up to three of created, modified and
        /// deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Ties the type together: class name, XML element name, and the name template
        /// HDcoppAllow15min-{index} that MakeRn fills. It also sets AccessType.OutputOnly, the two
        /// privilege names, and all 39 property descriptors sorted by name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllowHist15min", "coppAllowHist15min", "HDcoppAllow15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );

        /// <summary>
        /// Builds the relative name from index alone, so index 7 yields HDcoppAllow15min-7. Two
        /// objects with the same index therefore get the same name.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcoppAllow15min-{0}",index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments and no braces in the format returns the text unchanged,
        /// so this always yields None whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        static Dictionary<string, int> propertyIndex = null;
        
        /// <summary>
        /// Appends straight to the inherited child collection and sets no parent link on mo, unlike
        /// the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses coppAllowHist15min as the element name, matching the XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppAllowHist15min", option);
        }

        /// <summary>
        /// Every attribute below is gated on WriteXmlOption.All. So with Dirty, an object that
        /// IsDirty reports as changed produces only the element and its children, and any option
        /// other than All writes no attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the object and its whole subtree when only dirty output is requested and
            // nothing is marked.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes follow in the same order as Meta's property list, with childAction added
            // between bytesTr and cnt.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes numbers in culture-independent form, so the text
                // reads back through the matching XmlConvert call in LoadFromXml.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(bytesRateAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(bytesRateMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(bytesRateMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(bytesRateSpct));
            }

            if (option == WriteXmlOption.All)
            {
                // String fields go out exactly as stored, with no check against the keyword
                // pattern in their descriptor.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(bytesRateTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", bytesThr);
            }

            if (option == WriteXmlOption.All)
            {
                // A negative bytesTr is written with its minus sign and parses back through
                // ToInt64.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }

            if (option == WriteXmlOption.All)
            {
                // Written even though Meta holds no descriptor for childAction.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn is the inherited field, written as it currently stands.
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                // Written as the plain decimal that MakeRn also uses in the relative name.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
            }

            if (option == WriteXmlOption.All)
            {
                // Packet rates follow the same double formatting as the byte rates.
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(pktsRateAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(pktsRateMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(pktsRateMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(pktsRateSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(pktsRateTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", pktsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the relative name is taken from dn. The
                // balancing-group pattern removes everything up to the last slash that sits
                // outside square brackets. So a/b/HDcoppAllow15min-3 gives HDcoppAllow15min-3, and
                // a/node-[x/y]/c gives c because the bracketed slash is skipped. With no such
                // slash the pattern does not match and dn is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // Status is the last attribute, and it must precede the children written next.
                w.WriteAttributeString("status", status);
            }

            // Children must come after all attributes, because XmlWriter rejects an attribute once
            // element content has started. The same option is passed on to the child writer.
            childWriteXml(w, option);
            // Closes the element opened above; it is reached only when the Dirty check did not
            // return early.
            w.WriteEndElement();
        }


        /// <summary>
        /// Reads one element with the reader on its start tag: attributes first, then nested
        /// elements until the closing tag. The handle is stored through SetHandle before parsing
        /// and passed unchanged to each child.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is on an attribute node. Without it, a self-closing element would let the
            // read loop below consume following sibling nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order. This matters for rn, which can only be
            // derived from the dn value held when rn is reached, so a dn attribute placed after rn
            // is not yet available.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion or from Add lands in the catch below, so one bad
                // attribute never stops the rest from loading.
                try 
                {
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            // Text that is not an unsigned integer, or exceeds the ulong range,
                            // throws here and leaves bytesAvg unchanged.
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
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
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
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            // index drives MakeRn, so if this attribute is missing or unparsable
                            // the name keeps using the old value. On a fresh object that is zero,
                            // giving HDcoppAllow15min-0.
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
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
                            // Same dn-based fallback as in WriteXml, applied only when the
                            // incoming rn attribute is empty and dn already holds text.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                           // Unknown attribute names are kept in xtraProperty under the key
                           // FirstCharUpper makes from the name. If this Add throws, the catch
                           // stores the value by indexer instead.
                           xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                    }
                }
                catch
                {
                    // Fallback for both failed conversions and failed Add calls. The raw text
                    // overwrites any earlier entry with the same key, and the typed field keeps
                    // what it held. Example: cnt="70000" exceeds ushort, so cnt stays put and
                    // 70000 is stored under the key made from cnt.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading stops after the
            // attributes.
            if (isEmpty)
                return;
            // Walks the content after the start tag. Text, comments and whitespace are skipped,
            // and each nested element becomes a child object.
            while (r.Read())
            {
                // The first end tag met at this level is taken as this element's own. That holds
                // only if each child's LoadFromXml consumed its own subtree through its end tag.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // ClassFactory chooses the child type from the element name. The child is added to
                // the collection before it loads, so it stays there even if its LoadFromXml
                // throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child continues on the same reader with the same handle, so this loop
                // resumes wherever the child's reading left off.
                child.LoadFromXml(r,Acihandle);
            }
        }
    }
#pragma warning restore 0612,0618,0168
}
