/*
 * Models one read-only record of ingress byte, packet and util counters as a tree node that is
 * filled from an XML element and written back out as one. LoadFromXml copies each known attribute
 * into a private field through XmlConvert, keeps unknown or unparsable attributes in the inherited
 * xtraProperty store, and recurses into child elements built by ClassFactory. WriteXml emits the
 * same attribute names in a fixed order, then hands off to childWriteXml for the children. The
 * static meta objects describe every property and the naming pattern that MakeRn fills from index,
 * so index must be loaded before the relative name is built.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Every public property is get-only, and the fields behind them are assigned only in
    /// LoadFromXml, so an instance built with a constructor holds zeros and null strings until it
    /// is loaded. The dn, rn, status, dirtyMask0, child and xtraProperty members used below are
    /// inherited from ManagedObject or its bases, since this class is not partial and does not
    /// declare them.
    /// </summary>
    public class EqptIngrTotalHist1year : ManagedObject {
        
        #region Basic Properties
        
        /// <summary>
        /// Read from the bytesAvg attribute with XmlConvert.ToUInt64, so negative or fractional
        /// text fails to parse and the field keeps its prior value.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        }
        
        private ulong bytesAvg;
        
        /// <summary>
        /// Parsed as an unsigned 64-bit value; text above 18446744073709551615 raises
        /// OverflowException, which LoadFromXml catches and sends to xtraProperty instead of this
        /// field.
        /// </summary>
        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }
        
        private ulong bytesCum;
        
        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        }
        
        private ulong bytesMax;
        
        /// <summary>
        /// Like the other ulong fields, it holds whatever the attribute says; nothing here compares
        /// it with BytesMax or BytesAvg.
        /// </summary>
        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        }
        
        private ulong bytesMin;
        
        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        }
        
        private ulong bytesPer;
        
        /// <summary>
        /// Double fields round-trip through XmlConvert, which writes and reads the tokens INF, -INF
        /// and NaN rather than culture-dependent forms, so such values survive a write and reload.
        /// </summary>
        public double BytesRate {
            get {
                return this.bytesRate;
            }
        }
        
        private double bytesRate;
        
        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        }
        
        private double bytesRateAvg;
        
        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        }
        
        private double bytesRateMax;
        
        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        }
        
        private double bytesRateMin;
        
        /// <summary>
        /// Stored as a 16-bit unsigned value, so any attribute text above 65535 fails conversion;
        /// for example, 70000 ends up as a string in xtraProperty and this property stays 0 on a
        /// fresh instance.
        /// </summary>
        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        }
        
        private ushort bytesRateSpct;
        
        /// <summary>
        /// Kept as raw attribute text with no check against the BytesRateThrMeta pattern; on a
        /// never-loaded instance it is null and is passed as is to WriteAttributeString.
        /// </summary>
        public string BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        }
        
        private string bytesRateThr;
        
        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }
        
        private double bytesRateTr;
        
        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }
        
        private ushort bytesSpct;
        
        public string BytesThr {
            get {
                return this.bytesThr;
            }
        }
        
        private string bytesThr;
        
        /// <summary>
        /// Unlike the unsigned byte counters, this one is signed 64-bit and parsed with
        /// XmlConvert.ToInt64, so a leading minus sign is accepted.
        /// </summary>
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }
        
        private long bytesTr;
        
        /// <summary>
        /// The only property here with protected internal access, and the only loaded attribute
        /// with no matching AciPropertyMeta entry in Meta; WriteXml still writes it back under the
        /// name childAction.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        private string childAction;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the attribute can hold 0 to 65535; larger text is
        /// diverted to xtraProperty.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        private ushort cnt;
        
        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, and IndexMeta is the only
        /// property meta in this class marked AccessType.Naming.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        private ushort index;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values up to 4294967295 load; larger or negative
        /// text goes to xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        private uint lastCollOffset;
        
        /// <summary>
        /// Stored as plain text; its meta carries a timestamp pattern plus the extra strings
        /// defaultValue and never, but LoadFromXml applies neither.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        private string modTs;
        
        /// <summary>
        /// The packet fields mirror the byte fields one for one in type, attribute naming and
        /// parsing, so a change to one family usually needs the same change in the other.
        /// </summary>
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }
        
        private ulong pktsAvg;
        
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }
        
        private ulong pktsCum;
        
        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }
        
        private ulong pktsMax;
        
        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }
        
        private ulong pktsMin;
        
        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }
        
        private ulong pktsPer;
        
        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }
        
        private double pktsRate;
        
        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        }
        
        private double pktsRateAvg;
        
        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        }
        
        private double pktsRateMax;
        
        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        }
        
        private double pktsRateMin;
        
        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        }
        
        private ushort pktsRateSpct;
        
        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }
        
        private string pktsRateThr;
        
        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        }
        
        private double pktsRateTr;
        
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }
        
        private ushort pktsSpct;
        
        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }
        
        private string pktsThr;
        
        /// <summary>
        /// Signed 64-bit like BytesTr, so it accepts negative attribute text where the other packet
        /// counters do not.
        /// </summary>
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }
        
        private long pktsTr;
        
        /// <summary>
        /// Held as text; RepIntvEndMeta gives a pattern of the form yyyy-MM-ddTHH:mm:ss with an
        /// optional three-digit fraction and an optional plus-sign offset, but nothing in this
        /// class checks it.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        private string repIntvEnd;
        
        /// <summary>
        /// Loaded and written as an opaque string; no parsing into a date type happens here, so any
        /// text in the attribute is kept.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        private string repIntvStart;
        
        /// <summary>
        /// Held in a byte, so only 0 to 255 load; text such as 256 or -1 throws in
        /// XmlConvert.ToByte and is stored in xtraProperty instead.
        /// </summary>
        public byte UtilAvg {
            get {
                return this.utilAvg;
            }
        }
        
        private byte utilAvg;
        
        public byte UtilMax {
            get {
                return this.utilMax;
            }
        }
        
        private byte utilMax;
        
        public byte UtilMin {
            get {
                return this.utilMin;
            }
        }
        
        private byte utilMin;
        
        /// <summary>
        /// A ushort like the other Spct fields, so the same 0 to 65535 limit applies.
        /// </summary>
        public ushort UtilSpct {
            get {
                return this.utilSpct;
            }
        }
        
        private ushort utilSpct;
        
        /// <summary>
        /// Free text at this level, validated by no code in this class despite the pattern on
        /// UtilThrMeta.
        /// </summary>
        public string UtilThr {
            get {
                return this.utilThr;
            }
        }
        
        private string utilThr;
        
        /// <summary>
        /// The only signed 8-bit field, with range -128 to 127; an attribute value of 128 overflows
        /// and is diverted to xtraProperty.
        /// </summary>
        public sbyte UtilTr {
            get {
                return this.utilTr;
            }
        }
        
        private sbyte utilTr;
        
        /// <summary>
        /// Used only by MarkDirty, which assigns it to dirtyMask0 as a whole rather than setting
        /// single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        #endregion
        
        
        #region Constructors
        
        /// <summary>
        /// Leaves the object detached, with every field at its default; it must be loaded or
        /// attached before its MakeRn or WriteXml output carries real data.
        /// </summary>
        public EqptIngrTotalHist1year() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded first, then this object is added to the parent's
        /// collection. pParentMo must not be null, because the second call dereferences it directly
        /// and would throw NullReferenceException.
        /// </summary>
        public EqptIngrTotalHist1year(ManagedObject pParentMo) {
            this.SetParentManagedObject(pParentMo);
            pParentMo.AddManagedObject(this);
        }
        
        #endregion region
        
        #region Meta Related Properties
        

		/// <summary>
		/// Meta receives a separate array literal with the same single entry, so this field and
		/// Meta do not share an array instance.
		/// </summary>
		public static string[] AccessPrivilege = 		new string[]
			{
             "admin",
			};
		
        /// <summary>
        /// Every property meta below has one shape: display name, XML attribute name, CLR type,
        /// _VersionMeta.Version102j, an access type, two slots that are null except on Dn and Rn, a
        /// pattern string or null, a string array, and a range array holding 0-4294967295 on every
        /// entry.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// The range string stays 0-4294967295 even for double, ushort, byte and sbyte properties,
        /// so it is the same on every entry rather than derived from the CLR type given in the same
        /// call.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// The pattern accepts a comma-separated list of names from a fixed set: up to 57 names
        /// each followed by a comma, then at most one final name, so at most 58 names in all. The
        /// same pattern is repeated on BytesThrMeta, PktsRateThrMeta, PktsThrMeta and UtilThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Declared as ushort to match the cnt field; access is ReadOnly, as on every property meta
        /// except Index and Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Dn and Rn are the only entries passing 0 and 256 in the two slots after the access type;
        /// the dn field itself is inherited and filled by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// AccessType.Naming ties index to the {index} placeholder in the name pattern Meta
        /// carries, which MakeRn reproduces.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23, minutes and
        /// seconds 00 to 59, an optional dot with three digits, and an optional offset that must
        /// start with a plus sign. The defaultValue and never entries make this the only meta with
        /// a non-empty array in that slot.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295" ,});
        
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty array where ModTsMeta lists
        /// defaultValue and never; RepIntvStartMeta below is built the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
        
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        
        /// <summary>
        /// Describes the class for generic code: the class name, the XML element name
        /// eqptIngrTotalHist1year used by WriteXml, the relative-name pattern that MakeRn
        /// reproduces, OutputOnly access and the admin privilege. The property list is in
        /// alphabetical order and includes Dn, Rn and Status, whose fields live in a base class,
        /// but has no entry for ChildAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1year", "eqptIngrTotalHist1year", "HDeqptIngrTotal1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin",}, new AciPropertyMeta[] {
                    BytesAvgMeta, 
                    BytesCumMeta, 
                    BytesMaxMeta, 
                    BytesMinMeta, 
                    BytesPerMeta, 
                    BytesRateMeta, 
                    BytesRateAvgMeta, 
                    BytesRateMaxMeta, 
                    BytesRateMinMeta, 
                    BytesRateSpctMeta, 
                    BytesRateThrMeta, 
                    BytesRateTrMeta, 
                    BytesSpctMeta, 
                    BytesThrMeta, 
                    BytesTrMeta, 
                    CntMeta, 
                    DnMeta, 
                    IndexMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    PktsAvgMeta, 
                    PktsCumMeta, 
                    PktsMaxMeta, 
                    PktsMinMeta, 
                    PktsPerMeta, 
                    PktsRateMeta, 
                    PktsRateAvgMeta, 
                    PktsRateMaxMeta, 
                    PktsRateMinMeta, 
                    PktsRateSpctMeta, 
                    PktsRateThrMeta, 
                    PktsRateTrMeta, 
                    PktsSpctMeta, 
                    PktsThrMeta, 
                    PktsTrMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    StatusMeta, 
                    UtilAvgMeta, 
                    UtilMaxMeta, 
                    UtilMinMeta, 
                    UtilSpctMeta, 
                    UtilThrMeta, 
                    UtilTrMeta, 
                });
        
        #endregion // Meta Related Properties
        
        #region Mo Creation Related Code
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 in one assignment, dropping whatever bits were
        /// there before; the Dirty check in WriteXml goes through IsDirty, which is inherited.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Appends to child with no duplicate check and does not set the child's parent, whereas
        /// the two-argument constructor makes both links. The explicit cast throws
        /// InvalidCastException when the runtime type of mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        #endregion // Mo Creation Related Code
        
        #region Xml Related Data
        
        /// <summary>
        /// Uses the fixed element name eqptIngrTotalHist1year, the same string Meta holds as its
        /// XML name, then defers to the named overload with the caller's option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrTotalHist1year", option);
        }
        
        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even its children. A dirty object under
        /// Dirty still writes an element with no attributes, because every attribute below is gated
        /// on All; only its children follow, with the same option passed down. The element opens
        /// before the attributes and closes after childWriteXml, so child elements nest inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Numeric fields go through XmlConvert.ToString, so the text is culture-invariant
                // and matches what XmlConvert parses in LoadFromXml.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            }
            
            if (option == WriteXmlOption.All) {
                // String fields are written exactly as stored, with no check against their meta
                // pattern.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            }
            
            if (option == WriteXmlOption.All) {
                // childAction is written even though Meta lists no property for it, so it
                // round-trips through load and write.
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            
            if (option == WriteXmlOption.All) {
                // dn is written before rn; LoadFromXml depends on that order, because its rn
                // branch reads the dn value already loaded.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the rn value is derived by cutting dn up to and
                // including its last slash outside square brackets. Balancing groups push on [ and
                // pop on ], and the conditional rejects a match while a bracket is open. For dn
                // a/b[x/y]/c the result is c; for a/b[x/y] it is b[x/y]. With no qualifying slash,
                // Regex.Replace returns dn unchanged, and the rn field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                // status is inherited; it is written as stored, with no check against the
                // StatusMeta pattern.
                w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(this.utilAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(this.utilMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(this.utilMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(this.utilSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilThr", this.utilThr);
            }
            
            if (option == WriteXmlOption.All) {
                // sbyte formatting keeps the sign, so a stored value of -5 is written as -5 and
                // reloads through XmlConvert.ToSByte.
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(this.utilTr));
            }
            
            // Children come after all attributes, since XmlWriter needs an element's attributes
            // written before any of its child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this object's start element. Attributes are read first,
        /// then, unless the element is empty, child elements up to the matching end tag. On return
        /// the reader sits on that end tag, or on this element or one of its attributes when it was
        /// empty, and the caller advances it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToAttribute, because IsEmptyElement reports false once the
            // reader is on an attribute; reading it later would send an empty element into the
            // child loop, which would consume its parent's content.
            bool isEmtpty = r.IsEmptyElement;
            // The handle is set first and passed to each child's LoadFromXml, so the whole loaded
            // subtree shares it; a null handle is passed down the same way.
            this.SetHandle(Acihandle);
            // Attributes are visited by position in document order, so a later attribute can
            // depend on an earlier one, as the rn branch does with dn.
            for (int i = 0; i < r.AttributeCount; i++) {
                r.MoveToAttribute(i);
                try {
                    // Matching is exact and case-sensitive; any name not listed falls to the
                    // default branch.
                    switch (r.Name) {
                        case "bytesAvg":
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "bytesCum":
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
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
                        
                        case "bytesRateMax":
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "bytesRateMin":
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "bytesRateSpct":
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "bytesRateThr":
                            this.bytesRateThr = r.Value;
                            break;
                        
                        case "bytesRateTr":
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        
                        case "bytesSpct":
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        
                        case "bytesTr":
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "dn":
                            this.dn = r.Value;
                            break;
                        
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        
                        case "pktsAvg":
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        
                        case "pktsCum":
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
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
                        
                        case "pktsSpct":
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        
                        case "pktsTr":
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        
                        case "rn":
                            // When rn is empty and dn has already been read, rn is derived from dn
                            // with the same bracket-aware pattern WriteXml uses. If rn comes
                            // before dn in the attribute list, dn is still null here and the empty
                            // value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            this.status = r.Value;
                            break;
                        
                        case "utilAvg":
                            this.utilAvg = XmlConvert.ToByte(r.Value);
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
                            this.utilTr = XmlConvert.ToSByte(r.Value);
                            break;
                        
                        default:
                            // Unknown attributes are kept, keyed by Utils.FirstCharUpper of the
                            // name, so a load does not lose them; this class's WriteXml has no
                            // step that writes xtraProperty back out.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // Any exception from a conversion, or from the Add in the default branch,
                    // lands here; the raw text is stored through the indexer and the typed field
                    // keeps its earlier value. For utilAvg="300" the byte conversion overflows,
                    // UtilAvg is unchanged, and xtraProperty holds 300 under the converted name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so returning here keeps the loop
            // below from reading the parent's following nodes.
            if (isEmtpty) {
                return;
            }
            
            // Each pass reads one node. A child's own LoadFromXml consumes that child's whole
            // subtree, so the next EndElement seen here belongs to this element. If input ends
            // first, Read returns false and the method returns without error.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                
                // The object type comes from the element name via ClassFactory. The child joins
                // child before it loads, so it stays in the list even if its LoadFromXml throws
                // partway through.
                AciBase aciBaseObject = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBaseObject);
                aciBaseObject.LoadFromXml(r, Acihandle);
            }
        }
        
        #endregion // Xml Related Data
        
        #region Rn Creation
        
        /// <summary>
        /// Builds the last path segment from index, so index 12 gives HDeqptIngrTotal1year-12,
        /// matching the name pattern in Meta. Two siblings with the same index therefore yield the
        /// same relative name.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptIngrTotal1year-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the literal None for every instance; string.Format with no arguments returns the
        /// format text as is, and index and the other fields take no part.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        #endregion // Rn Creation
    }
}
#pragma warning restore 1591
