/*
 * Holds a flat record of counters, rates, utilization figures, threshold flag lists and
 * timestamps, filled from the attributes of one XML element and written back out as one.
 * LoadFromXml reads the element's attributes and parses each known name into its typed private
 * field. Unknown names, and values that fail to parse, go into the inherited xtraProperty store;
 * nested elements then become child objects through ClassFactory. WriteXml emits the same fields
 * as attributes in a fixed order, followed by the children. The fields declared here are assigned
 * only in LoadFromXml, and the public static AciPropertyMeta fields, gathered into Meta, describe
 * each property's name, type, access and pattern.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Relies on members inherited from ManagedObject that it does not declare: dn, rn, status,
    /// child, xtraProperty, dirtyMask0, SetHandle, SetParentManagedObject, IsDirty and
    /// childWriteXml.
    /// </summary>
    public class EqptEgrTotal1d : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its type default until LoadFromXml runs: zero for the numeric
        /// fields and null for the strings, including modTs despite its DefaultValue attribute.
        /// </summary>
        public EqptEgrTotal1d()
            : base()
        {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: SetParentManagedObject records pMo on
        /// this object, then pMo.AddManagedObject registers this object with pMo.
        /// </summary>
        public EqptEgrTotal1d(ManagedObject pMo): base()
        {
            // Runs before the parent registration below, so the parent link is already in place
            // when pMo receives the object.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overrides the base hook that flags the object as changed; WriteXml consults IsDirty when
        /// called with WriteXmlOption.Dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so dirtyMask0 ends up exactly equal to FLD_MASK0
            // (0x0000000F, the four lowest bits set), and any other bits it held before are
            // cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Like every backing field in this class, it is private, hidden from XmlSerializer by
        /// XmlIgnore, and moved to and from XML by hand in WriteXml and LoadFromXml; with
        /// DataContract serialization, EmitDefaultValue=false leaves a zero value out.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesAvg;
        /// <summary>
        /// MarkDirty copies this whole constant into dirtyMask0; it is declared among the fields,
        /// but it is not itself serialized.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// The property is getter-only, so XmlSerializer skips it and its XmlElement name has no
        /// effect there; the XML that this class reads back is the attribute form produced by
        /// WriteXml.
        /// </summary>
        [XmlElement("bytesAvg", IsNullable=true)]
        public  ulong BytesAvg
        {
            get { return bytesAvg; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt64, so text with a minus sign or a value above
        /// 18446744073709551615 throws, and the raw text is stored in xtraProperty instead.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesBase;
        [XmlElement("bytesBase", IsNullable=true)]
        public  ulong BytesBase
        {
            get { return bytesBase; }
        }

        /// <summary>
        /// Unsigned 64-bit like the other bytes totals; a failed parse leaves its earlier value in
        /// place, which is zero on a freshly constructed object.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesCum;
        [XmlElement("bytesCum", IsNullable=true)]
        public  ulong BytesCum
        {
            get { return bytesCum; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesLast;
        [XmlElement("bytesLast", IsNullable=true)]
        public  ulong BytesLast
        {
            get { return bytesLast; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesMax;
        [XmlElement("bytesMax", IsNullable=true)]
        public  ulong BytesMax
        {
            get { return bytesMax; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesMin;
        [XmlElement("bytesMin", IsNullable=true)]
        public  ulong BytesMin
        {
            get { return bytesMin; }
        }

        /// <summary>
        /// Same ulong handling as bytesAvg; WriteXml places it after bytesMin and before the rate
        /// fields, matching the alphabetical order used throughout.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesPer;
        [XmlElement("bytesPer", IsNullable=true)]
        public  ulong BytesPer
        {
            get { return bytesPer; }
        }

        /// <summary>
        /// A double, written and read with XmlConvert, which uses the culture-independent forms
        /// INF, -INF and NaN, so special values survive a WriteXml then LoadFromXml round trip.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRate;
        [XmlElement("bytesRate", IsNullable=true)]
        public  double BytesRate
        {
            get { return bytesRate; }
        }

        /// <summary>
        /// Same double handling as bytesRate; a value such as "1.5E3" parses to 1500.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateAvg;
        [XmlElement("bytesRateAvg", IsNullable=true)]
        public  double BytesRateAvg
        {
            get { return bytesRateAvg; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateLast;
        [XmlElement("bytesRateLast", IsNullable=true)]
        public  double BytesRateLast
        {
            get { return bytesRateLast; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateMax;
        [XmlElement("bytesRateMax", IsNullable=true)]
        public  double BytesRateMax
        {
            get { return bytesRateMax; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateMin;
        [XmlElement("bytesRateMin", IsNullable=true)]
        public  double BytesRateMin
        {
            get { return bytesRateMin; }
        }

        /// <summary>
        /// A ushort parsed with XmlConvert.ToUInt16, so only 0 to 65535 is accepted; "70000" throws
        /// OverflowException and ends up in xtraProperty under the converted name.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort bytesRateSpct;
        [XmlElement("bytesRateSpct", IsNullable=true)]
        public  ushort BytesRateSpct
        {
            get { return bytesRateSpct; }
        }

        /// <summary>
        /// Kept as the raw attribute text; LoadFromXml does not check it against the pattern below,
        /// which applies only where DataAnnotations validation is run on the property.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string bytesRateThr;
        /// <summary>
        /// Matches zero to 57 tokens each followed by a comma, then at most one final token without
        /// a comma, so up to 58 tokens in all. "", "maxCrit", "maxCrit,avgWarn" and the
        /// trailing-comma form "maxCrit," all match. Whole-string matching comes from
        /// RegularExpressionAttribute, not from anchors in the pattern.
        /// </summary>
        [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}")]
        [XmlElement("bytesRateThr", IsNullable=true)]
        public  string BytesRateThr
        {
            get { return bytesRateThr; }
        }

        /// <summary>
        /// Double like the other bytesRate fields; its base companion bytesRateTrBase is also a
        /// double.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateTr;
        [XmlElement("bytesRateTr", IsNullable=true)]
        public  double BytesRateTr
        {
            get { return bytesRateTr; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateTrBase;
        [XmlElement("bytesRateTrBase", IsNullable=true)]
        public  double BytesRateTrBase
        {
            get { return bytesRateTrBase; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double bytesRateTtl;
        [XmlElement("bytesRateTtl", IsNullable=true)]
        public  double BytesRateTtl
        {
            get { return bytesRateTtl; }
        }

        /// <summary>
        /// Same 0 to 65535 ushort range as bytesRateSpct, filled from its own attribute.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort bytesSpct;
        [XmlElement("bytesSpct", IsNullable=true)]
        public  ushort BytesSpct
        {
            get { return bytesSpct; }
        }

        /// <summary>
        /// Uses the same flag-list pattern as bytesRateThr; the two strings are filled
        /// independently from separate attributes and are never compared.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string bytesThr;
        [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}")]
        [XmlElement("bytesThr", IsNullable=true)]
        public  string BytesThr
        {
            get { return bytesThr; }
        }

        /// <summary>
        /// Signed long, unlike the unsigned bytesTrBase below, so "-5" loads here, while the same
        /// text on bytesTrBase overflows ToUInt64 and goes to xtraProperty.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private long bytesTr;
        [XmlElement("bytesTr", IsNullable=true)]
        public  long BytesTr
        {
            get { return bytesTr; }
        }

        /// <summary>
        /// Unsigned 64-bit; see bytesTr for how its signedness differs.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong bytesTrBase;
        [XmlElement("bytesTrBase", IsNullable=true)]
        public  ulong BytesTrBase
        {
            get { return bytesTrBase; }
        }

        /// <summary>
        /// Stored verbatim from the childAction attribute; its property is protected internal
        /// rather than public, and Meta has no property entry for it.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string childAction;
        [XmlElement("childAction", IsNullable=true)]
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// A ushort like the Spct fields; any count above 65535 fails to parse on load.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort cnt;
        [XmlElement("cnt", IsNullable=true)]
        public  ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so only 0 to 4294967295 is accepted; a negative offset
        /// fails to parse.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private uint lastCollOffset;
        [XmlElement("lastCollOffset", IsNullable=true)]
        public  uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Stored as text, not as a date type, so LoadFromXml keeps whatever string arrives; the
        /// DefaultValue attribute below describes a default but does not assign it, and the field
        /// starts as null.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string modTs;
        /// <summary>
        /// Accepts a timestamp shaped YYYY-MM-DDThh:mm:ss with optional .fff milliseconds and an
        /// optional offset written only with a plus sign; month 01 to 12, day 00 to 31 and hour 00
        /// to 23. The literal words defaultValue and never are also accepted.
        /// </summary>
        [RegularExpression("([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?|defaultValue|never")]
            [DefaultValue("never")]
            [MinLength(0), MaxLength(64)]
        [XmlElement("modTs", IsNullable=true)]
        public  string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The pkts fields mirror the bytes fields one for one in type, parser and position in
        /// WriteXml, so a change to one group's types usually needs the same change in the other.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsAvg;
        [XmlElement("pktsAvg", IsNullable=true)]
        public  ulong PktsAvg
        {
            get { return pktsAvg; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsBase;
        [XmlElement("pktsBase", IsNullable=true)]
        public  ulong PktsBase
        {
            get { return pktsBase; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsCum;
        [XmlElement("pktsCum", IsNullable=true)]
        public  ulong PktsCum
        {
            get { return pktsCum; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsLast;
        [XmlElement("pktsLast", IsNullable=true)]
        public  ulong PktsLast
        {
            get { return pktsLast; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsMax;
        [XmlElement("pktsMax", IsNullable=true)]
        public  ulong PktsMax
        {
            get { return pktsMax; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsMin;
        [XmlElement("pktsMin", IsNullable=true)]
        public  ulong PktsMin
        {
            get { return pktsMin; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsPer;
        [XmlElement("pktsPer", IsNullable=true)]
        public  ulong PktsPer
        {
            get { return pktsPer; }
        }

        /// <summary>
        /// Double, handled exactly like bytesRate.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRate;
        [XmlElement("pktsRate", IsNullable=true)]
        public  double PktsRate
        {
            get { return pktsRate; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateAvg;
        [XmlElement("pktsRateAvg", IsNullable=true)]
        public  double PktsRateAvg
        {
            get { return pktsRateAvg; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateLast;
        [XmlElement("pktsRateLast", IsNullable=true)]
        public  double PktsRateLast
        {
            get { return pktsRateLast; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateMax;
        [XmlElement("pktsRateMax", IsNullable=true)]
        public  double PktsRateMax
        {
            get { return pktsRateMax; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateMin;
        [XmlElement("pktsRateMin", IsNullable=true)]
        public  double PktsRateMin
        {
            get { return pktsRateMin; }
        }

        /// <summary>
        /// Same ushort range as bytesRateSpct.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort pktsRateSpct;
        [XmlElement("pktsRateSpct", IsNullable=true)]
        public  ushort PktsRateSpct
        {
            get { return pktsRateSpct; }
        }

        /// <summary>
        /// Unvalidated on load, like the other threshold strings; the pattern matches the one on
        /// bytesRateThr.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string pktsRateThr;
        [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}")]
        [XmlElement("pktsRateThr", IsNullable=true)]
        public  string PktsRateThr
        {
            get { return pktsRateThr; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateTr;
        [XmlElement("pktsRateTr", IsNullable=true)]
        public  double PktsRateTr
        {
            get { return pktsRateTr; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateTrBase;
        [XmlElement("pktsRateTrBase", IsNullable=true)]
        public  double PktsRateTrBase
        {
            get { return pktsRateTrBase; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private double pktsRateTtl;
        [XmlElement("pktsRateTtl", IsNullable=true)]
        public  double PktsRateTtl
        {
            get { return pktsRateTtl; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort pktsSpct;
        [XmlElement("pktsSpct", IsNullable=true)]
        public  ushort PktsSpct
        {
            get { return pktsSpct; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string pktsThr;
        [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}")]
        [XmlElement("pktsThr", IsNullable=true)]
        public  string PktsThr
        {
            get { return pktsThr; }
        }

        /// <summary>
        /// Signed long, like bytesTr.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private long pktsTr;
        [XmlElement("pktsTr", IsNullable=true)]
        public  long PktsTr
        {
            get { return pktsTr; }
        }

        /// <summary>
        /// Unsigned, like bytesTrBase, so negative text fails here.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ulong pktsTrBase;
        [XmlElement("pktsTrBase", IsNullable=true)]
        public  ulong PktsTrBase
        {
            get { return pktsTrBase; }
        }

        /// <summary>
        /// Same timestamp pattern and length limits as modTs; neither repIntvEnd nor repIntvStart
        /// is checked against the other, so nothing in this class requires the start to come before
        /// the end.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string repIntvEnd;
        [RegularExpression("([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?|defaultValue|never")]
            [DefaultValue("never")]
            [MinLength(0), MaxLength(64)]
        [XmlElement("repIntvEnd", IsNullable=true)]
        public  string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary>
        /// Filled from its own attribute with no parsing; WriteXml emits it right after repIntvEnd.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string repIntvStart;
        [RegularExpression("([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?|defaultValue|never")]
            [DefaultValue("never")]
            [MinLength(0), MaxLength(64)]
        [XmlElement("repIntvStart", IsNullable=true)]
        public  string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// A byte parsed with XmlConvert.ToByte, so only 0 to 255 is accepted; "300" throws
        /// OverflowException, the field keeps its previous value, and the text goes to
        /// xtraProperty.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private byte utilAvg;
        [XmlElement("utilAvg", IsNullable=true)]
        public  byte UtilAvg
        {
            get { return utilAvg; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private byte utilLast;
        [XmlElement("utilLast", IsNullable=true)]
        public  byte UtilLast
        {
            get { return utilLast; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private byte utilMax;
        [XmlElement("utilMax", IsNullable=true)]
        public  byte UtilMax
        {
            get { return utilMax; }
        }

        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private byte utilMin;
        [XmlElement("utilMin", IsNullable=true)]
        public  byte UtilMin
        {
            get { return utilMin; }
        }

        /// <summary>
        /// A ushort, wider than the byte util fields around it.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private ushort utilSpct;
        [XmlElement("utilSpct", IsNullable=true)]
        public  ushort UtilSpct
        {
            get { return utilSpct; }
        }

        /// <summary>
        /// Same flag-list pattern as the other threshold strings.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private string utilThr;
        [RegularExpression("((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}")]
        [XmlElement("utilThr", IsNullable=true)]
        public  string UtilThr
        {
            get { return utilThr; }
        }

        /// <summary>
        /// The only sbyte field: XmlConvert.ToSByte accepts -128 to 127, so a negative value loads
        /// here, but "200" does not.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private sbyte utilTr;
        [XmlElement("utilTr", IsNullable=true)]
        public  sbyte UtilTr
        {
            get { return utilTr; }
        }

        /// <summary>
        /// Unsigned byte, so unlike utilTr beside it, negative text fails to parse.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private byte utilTrBase;
        [XmlElement("utilTrBase", IsNullable=true)]
        public  byte UtilTrBase
        {
            get { return utilTrBase; }
        }

        /// <summary>
        /// A signed 64-bit long, the widest util field.
        /// </summary>
        [DataMember(EmitDefaultValue=false)]
        [XmlIgnore]
        private long utilTtl;
        [XmlElement("utilTtl", IsNullable=true)]
        public  long UtilTtl
        {
            get { return utilTtl; }
        }

        /// <summary>
        /// Appends to the inherited child collection, which WriteXml emits through childWriteXml;
        /// unlike the parent-taking constructor, it does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Holds the same single privilege name that Meta receives as its privilege list; this
        /// array is public and mutable, and Meta does not read from it.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Writes the element under the fixed name eqptEgrTotal1d, which is also the second name
        /// passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrTotal1d", option);
        }
        /// <summary>
        /// The result depends on option. Dirty on an object where IsDirty is false writes nothing.
        /// All writes every attribute and then the children. Any other value, including Dirty on a
        /// dirty object, writes an element with no attributes that holds only what childWriteXml
        /// emits, since each attribute line is guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
            // The start element has to come first, and every attribute must be written before
            // childWriteXml adds content, since XmlWriter does not accept attributes after an
            // element's content has started.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong)bytesAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesBase", XmlConvert.ToString((ulong)bytesBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong)bytesCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesLast", XmlConvert.ToString((ulong)bytesLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong)bytesMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong)bytesMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong)bytesPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRate", XmlConvert.ToString((double)bytesRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString((double)bytesRateAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString((double)bytesRateLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString((double)bytesRateMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString((double)bytesRateMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString((ushort)bytesRateSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString((double)bytesRateTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString((double)bytesRateTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString((double)bytesRateTtl));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort)bytesSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesThr", bytesThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTr", XmlConvert.ToString((long)bytesTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString((ulong)bytesTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString((ulong)pktsAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsBase", XmlConvert.ToString((ulong)pktsBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsCum", XmlConvert.ToString((ulong)pktsCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsLast", XmlConvert.ToString((ulong)pktsLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsMax", XmlConvert.ToString((ulong)pktsMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsMin", XmlConvert.ToString((ulong)pktsMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsPer", XmlConvert.ToString((ulong)pktsPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRate", XmlConvert.ToString((double)pktsRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString((double)pktsRateAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString((double)pktsRateLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString((double)pktsRateMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString((double)pktsRateMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString((ushort)pktsRateSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString((double)pktsRateTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString((double)pktsRateTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString((double)pktsRateTtl));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString((ushort)pktsSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsThr", pktsThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsTr", XmlConvert.ToString((long)pktsTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString((ulong)pktsTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilAvg", XmlConvert.ToString((byte)utilAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilLast", XmlConvert.ToString((byte)utilLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilMax", XmlConvert.ToString((byte)utilMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilMin", XmlConvert.ToString((byte)utilMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilSpct", XmlConvert.ToString((ushort)utilSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilThr", utilThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilTr", XmlConvert.ToString((sbyte)utilTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilTrBase", XmlConvert.ToString((byte)utilTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("utilTtl", XmlConvert.ToString((long)utilTtl));
            // Children are written after all attributes and inside this element, so their elements
            // nest under eqptEgrTotal1d.
            childWriteXml(w, option);
            // Closes the element opened above; with no attributes and no children, XmlWriter
            // writes it as an empty element.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects r to be positioned on this object's start element. Attributes are parsed first,
        /// and then, unless the element is empty, child elements are read until this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
           // Must be read before the attribute loop, because once the reader moves onto an
           // attribute, IsEmptyElement describes that attribute node and returns false.
           bool isEmpty =  r.IsEmptyElement;
            // Stores the handle, which may be null, before any field is filled; the same handle is
            // passed on to every child.
            SetHandle(Acihandle);
            // Iterates only over this element's attributes, in document order; that order decides
            // whether dn is already known when rn is handled.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so a value that fails to parse affects
                // only that attribute, and the rest of the element still loads.
                try
                {
                   // Matches names exactly and case-sensitively, so "BytesAvg" does not reach the
                   // bytesAvg case and falls to default.
                   switch (r.Name)
                    {
                        case "bytesAvg":
                            // XmlConvert.ToUInt64 throws FormatException on text such as "abc" and
                            // OverflowException on negative text; either way the catch below keeps
                            // the raw text in xtraProperty and bytesAvg keeps its prior value.
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesBase":
                            this.bytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesLast":
                            this.bytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMax":
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesMin":
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesPer":
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bytesRate":
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateLast":
                            this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMax":
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateMin":
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateSpct":
                            // Values above 65535 overflow ToUInt16 and are redirected to
                            // xtraProperty.
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesRateThr":
                          // Threshold strings are taken as-is; the RegularExpression pattern on
                          // the property is not applied during loading.
                          this.bytesRateThr = r.Value;
                        break;
                        case "bytesRateTr":
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateTrBase":
                            this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesRateTtl":
                            this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bytesThr":
                          this.bytesThr = r.Value;
                        break;
                        case "bytesTr":
                            // Signed parse, so "-5" loads, while the same text in bytesTrBase
                            // below fails.
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "bytesTrBase":
                            this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "childAction":
                          this.childAction = r.Value;
                        break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                          // Setting dn here is what lets a later empty rn attribute be derived
                          // from it.
                          this.dn = r.Value;
                        break;
                        case "lastCollOffset":
                            // A uint parse, so negative text or values above 4294967295 go to
                            // xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                          // Timestamp text is stored without checking its shape, so an empty value
                          // or an unexpected format is kept as given.
                          this.modTs = r.Value;
                        break;
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsBase":
                            this.pktsBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsLast":
                            this.pktsLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMax":
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsMin":
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsPer":
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "pktsRate":
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateLast":
                            this.pktsRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMax":
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateMin":
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsRateThr":
                          this.pktsRateThr = r.Value;
                        break;
                        case "pktsRateTr":
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateTrBase":
                            this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsRateTtl":
                            this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "pktsThr":
                          this.pktsThr = r.Value;
                        break;
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "pktsTrBase":
                            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "repIntvEnd":
                          this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                          this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        // When the rn value is empty, rn is derived from the dn read so far, which
                        // works only if the dn attribute came earlier in the element. Example: dn
                        // "a/b[c/d]" and rn "" give rn "b[c/d]". A non-empty rn is taken as given,
                        // even if it does not agree with dn.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                          // Taken verbatim; the created/modified/deleted pattern in StatusMeta is
                          // not enforced here.
                          this.status = r.Value;
                        break;
                        case "utilAvg":
                            // Byte range 0 to 255; "-1" and "256" both fail and land in
                            // xtraProperty.
                            this.utilAvg = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilLast":
                            this.utilLast = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMax":
                            this.utilMax = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilMin":
                            this.utilMin = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilSpct":
                            this.utilSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "utilThr":
                          this.utilThr = r.Value;
                        break;
                        case "utilTr":
                            // Signed byte range -128 to 127; this is the only case that parses
                            // with ToSByte.
                            this.utilTr = XmlConvert.ToSByte(r.Value);
                        break;
                        case "utilTrBase":
                            this.utilTrBase = XmlConvert.ToByte(r.Value);
                        break;
                        case "utilTtl":
                            // Parsed as a signed 64-bit value, like bytesTr and pktsTr.
                            this.utilTtl = XmlConvert.ToInt64(r.Value);
                        break;
                        default:
                            // Attributes this class does not declare are kept under the name
                            // produced by Utils.FirstCharUpper; the catch block uses the same key,
                            // so unknown and unparseable attributes share one store.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Whether that throws depends on xtraProperty, and this catch does not guard
                    // it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
                       // An empty element has no children and no end tag, so returning here keeps
                       // the reader from consuming nodes that belong to the parent.
                       if (isEmpty) return;
                // From an attribute position, Read moves on to the element's content, so this loop
                // walks the children in document order.
                while (r.Read())
                {
                    // The first end tag seen at this level is this element's own, which holds as
                    // long as each child's LoadFromXml consumes its subtree through its own end
                    // tag.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    // Text, whitespace and comments between children are skipped; only elements
                    // become objects.
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // Chooses the object type from the element name alone; this method does
                    // nothing special for names the factory does not handle.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    // The child is added to the collection before its own attributes are read, so
                    // it is already in place while it loads.
                    this.child.Add(child);
                    // Recurses with the same handle; the reader's position when this returns is
                    // what lets the loop above find the next sibling or this element's end tag.
                    child.LoadFromXml(r, Acihandle);
                }
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; String.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
        /// <summary>
        /// Arguments run in this order: property name, XML attribute name, CLR type matching the
        /// field, shared version constant, access type, two nulls where DnMeta and RnMeta pass 0
        /// and 256, pattern, word array and range array. Every entry here repeats the same range
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed double, matching bytesRate; each meta entry's type is kept in step with its
        /// field's type by hand.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// The type ushort matches the field, while the range argument is the same one shared by
        /// every entry in this class.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Passes the same flag-list pattern as the attribute on BytesRateThr, with an empty word
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed long, matching the signed bytesTr field.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed ushort, matching cnt.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// One of only two entries, with RnMeta, that pass 0 and 256 in the two slots other entries
        /// leave null; it describes the inherited dn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Passes the timestamp pattern without the defaultValue and never alternatives and lists
        /// those two words in the separate word array; the RegularExpression attribute on ModTs
        /// combines both into one pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Mirrors BytesRateMeta for the packet group.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Uses the same flag-list pattern as the other threshold entries.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Passes the bare timestamp pattern with an empty word array, unlike ModTsMeta, which
        /// lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Built the same way as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Describes the inherited rn and, like DnMeta, fills the two slots that other entries
        /// leave null with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// The only entry with AccessType.ReadWrite; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,  null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed byte, matching the 0 to 255 util fields.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed sbyte, the only signed single-byte entry.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 

        /// <summary>
        /// Typed long, matching utilTtl.
        /// </summary>
        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null,  null, null, new string[]{},new string[]{@"0-4294967295"}); 


        /// <summary>
        /// Gathers the entries in the same alphabetical order that WriteXml writes attributes, with
        /// childAction absent. It also passes the class name, the element name, an access type of
        /// OutputOnly and the single admin privilege; a property added to the class needs an entry
        /// here as well.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1d", "eqptEgrTotal1d", "CDeqptEgrTotal1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin",}, new AciPropertyMeta[]{BytesAvgMeta,BytesBaseMeta,BytesCumMeta,BytesLastMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateLastMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesRateTrBaseMeta,BytesRateTtlMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,BytesTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsBaseMeta,PktsCumMeta,PktsLastMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateLastMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsRateTrBaseMeta,PktsRateTtlMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,PktsTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UtilAvgMeta,UtilLastMeta,UtilMaxMeta,UtilMinMeta,UtilSpctMeta,UtilThrMeta,UtilTrMeta,UtilTrBaseMeta,UtilTtlMeta}); 

    }

}
