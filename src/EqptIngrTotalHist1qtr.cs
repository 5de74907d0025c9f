/*
 * Holds one read-only statistics record of byte, packet and utilization readings as a node in a
 * managed-object tree, with an XML form that can be read and written. LoadFromXml copies each XML
 * attribute into a typed private field and then builds nested objects from child elements.
 * WriteXml writes those fields back as attributes in a fixed order, followed by the children. The
 * only public members are getters, so after construction values change only through LoadFromXml.
 * The static metadata objects describe each property for the rest of the library. The relative
 * name is derived from dn during a load only if dn was read earlier in the same element.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The instance keeps no tree state of its own. Its parent link, child list, dn, rn, status,
    /// dirty mask and extra-property bag are members inherited from ManagedObject, and the methods
    /// below read and write them directly.
    /// </summary>
    public class EqptIngrTotalHist1qtr : ManagedObject
    {
        #region Constructor

		/// <summary>
		/// A record made this way has no parent and every field at its default: zero for the
		/// numbers and null for the strings. Until LoadFromXml sets index, MakeRn returns
		/// "HDeqptIngrTotal1qtr-0".
		/// </summary>
		public EqptIngrTotalHist1qtr()
        {
        }

		/// <summary>
		/// Links the new record into an existing tree in both directions. pMo must not be null,
		/// because AddManagedObject is called on it and a null reference throws
		/// NullReferenceException.
		/// </summary>
		public EqptIngrTotalHist1qtr(ManagedObject pMo)
        {
			// The parent link is set before the record is handed to the parent, so the parent
			// receives an object that already points back to it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }

		#endregion
        #region DirtyMask

		/// <summary>
		/// Adds bits 0 through 3 (1 + 2 + 4 + 8), so the mask is 15: the low four bits set and all
		/// higher bits clear.
		/// </summary>
		private const uint FLD_MASK0	= (1 << 0) +(1 << 1) +(1 << 2) +(1 << 3) ;

		/// <summary>
		/// Assigns the mask rather than OR-ing it in. After the call dirtyMask0 is exactly 15,
		/// whatever bits it held before.
		/// </summary>
		public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0                ;
        }

		#endregion
        #region Access Privilege

        /// <summary>
        /// Lists the same single privilege that Meta declares. The array is public, static and not
        /// readonly, so any caller can replace it or change its element for every instance.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        #endregion
        #region Managed Object Properties

		#region BytesAvg
        /// <summary>
        /// The ulong byte counters accept 0 through 18446744073709551615 from XML. A negative or
        /// larger value makes XmlConvert.ToUInt64 throw, and the raw text then goes to the
        /// extra-property bag instead.
        /// </summary>
        private ulong bytesAvg;
        public ulong BytesAvg
        {
            get
            {
                return bytesAvg;
            }
        }

		/// <summary>
		/// The metadata arguments are positional. This entry pairs the public name "BytesAvg" with
		/// the XML attribute name "bytesAvg", gives the CLR type, and marks the property read-only.
		/// Every other property meta follows the same layout.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesCum
        /// <summary>
        /// Loaded and written with the same ulong conversion as bytesAvg. No check in this class
        /// ties it to the minimum, maximum or average fields.
        /// </summary>
        private ulong bytesCum;
        public ulong BytesCum
        {
            get
            {
                return bytesCum;
            }
        }

		/// <summary>
		/// Like every read-only meta here, this one sets no pattern, and its two slots after the
		/// access type are null.
		/// </summary>
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesMax
        /// <summary>
        /// Holds whatever value the XML carries. This class never compares it with bytesMin.
        /// </summary>
        private ulong bytesMax;
        public ulong BytesMax
        {
            get
            {
                return bytesMax;
            }
        }

		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesMin
        private ulong bytesMin;
        public ulong BytesMin
        {
            get
            {
                return bytesMin;
            }
        }

		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesPer
        private ulong bytesPer;
        public ulong BytesPer
        {
            get
            {
                return bytesPer;
            }
        }

		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRate
        /// <summary>
        /// The rate fields are doubles. XmlConvert reads and writes them without regard to culture
        /// and accepts the special forms INF, -INF and NaN, so any of these values survives a
        /// write-and-read round trip.
        /// </summary>
        private double bytesRate;
        public double BytesRate
        {
            get
            {
                return bytesRate;
            }
        }

		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateAvg
        private double bytesRateAvg;
        public double BytesRateAvg
        {
            get
            {
                return bytesRateAvg;
            }
        }

		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateMax
        private double bytesRateMax;
        public double BytesRateMax
        {
            get
            {
                return bytesRateMax;
            }
        }

		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateMin
        private double bytesRateMin;
        public double BytesRateMin
        {
            get
            {
                return bytesRateMin;
            }
        }

		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateSpct
        /// <summary>
        /// The Spct fields are ushort, so only 0 to 65535 parse. For example, "70000" throws
        /// OverflowException and is kept as text in the extra-property bag.
        /// </summary>
        private ushort bytesRateSpct;
        public ushort BytesRateSpct
        {
            get
            {
                return bytesRateSpct;
            }
        }

		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateThr
        /// <summary>
        /// The threshold fields are plain strings copied from XML without validation. The pattern
        /// in their metadata is only recorded, not applied anywhere in this class.
        /// </summary>
        private string bytesRateThr;
        public string BytesRateThr
        {
            get
            {
                return bytesRateThr;
            }
        }

		/// <summary>
		/// The pattern accepts a comma-separated list of threshold keywords: up to 57 entries, each
		/// followed by a comma, and then one optional final entry, for at most 58 keywords.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesRateTr
        /// <summary>
        /// The trend rate is a double, so unlike the counters it can hold negative values.
        /// </summary>
        private double bytesRateTr;
        public double BytesRateTr
        {
            get
            {
                return bytesRateTr;
            }
        }

		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesSpct
        private ushort bytesSpct;
        public ushort BytesSpct
        {
            get
            {
                return bytesSpct;
            }
        }

		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesThr
        private string bytesThr;
        public string BytesThr
        {
            get
            {
                return bytesThr;
            }
        }

		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region BytesTr
        /// <summary>
        /// The trend counter is a signed long, unlike the unsigned byte counters beside it, so
        /// negative values such as "-12" parse normally.
        /// </summary>
        private long bytesTr;
        public long BytesTr
        {
            get
            {
                return bytesTr;
            }
        }

		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region ChildAction
        /// <summary>
        /// This field has no metadata entry and is missing from Meta's property list, yet
        /// LoadFromXml reads it and WriteXml writes it. It is visible only inside the assembly and
        /// to derived types.
        /// </summary>
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
		#endregion

		#region Cnt
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so counts above 65535 fail and the raw text is kept in
        /// the extra-property bag.
        /// </summary>
        private ushort cnt;
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region Dn

		/// <summary>
		/// No dn field is declared in this class. The property uses the inherited member that
		/// LoadFromXml fills and that WriteXml and the rn derivation read. It is one of two metas
		/// whose slots after the access type hold 0 and 256 instead of null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region Index
        /// <summary>
        /// This is the only value MakeRn uses. Changing how it is loaded changes the record's
        /// relative name.
        /// </summary>
        private ushort index;
        public ushort Index
        {
            get
            {
                return index;
            }
        }

		/// <summary>
		/// This is the only property meta in this class with Naming access, which matches the
		/// {index} placeholder in Meta's name format.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region LastCollOffset
        /// <summary>
        /// Parsed as uint, so the XML value must lie between 0 and 4294967295.
        /// </summary>
        private uint lastCollOffset;
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region ModTs
        /// <summary>
        /// Kept as raw text. The timestamp pattern in its metadata is not checked when the value is
        /// loaded.
        /// </summary>
        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

		/// <summary>
		/// The pattern has the shape four-digit year, month, day, 'T', hours, minutes, seconds,
		/// then optional three-digit milliseconds and an optional '+HH:MM' offset. This meta also
		/// lists the named values defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

		#endregion
		#region PktsAvg
        /// <summary>
        /// The packet fields mirror the byte fields one for one in type, parsing and XML attribute
        /// order.
        /// </summary>
        private ulong pktsAvg;
        public ulong PktsAvg
        {
            get
            {
                return pktsAvg;
            }
        }

		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsCum
        private ulong pktsCum;
        public ulong PktsCum
        {
            get
            {
                return pktsCum;
            }
        }

		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsMax
        private ulong pktsMax;
        public ulong PktsMax
        {
            get
            {
                return pktsMax;
            }
        }

		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsMin
        private ulong pktsMin;
        public ulong PktsMin
        {
            get
            {
                return pktsMin;
            }
        }

		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsPer
        private ulong pktsPer;
        public ulong PktsPer
        {
            get
            {
                return pktsPer;
            }
        }

		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRate
        /// <summary>
        /// Parsed like bytesRate, with culture-independent double conversion.
        /// </summary>
        private double pktsRate;
        public double PktsRate
        {
            get
            {
                return pktsRate;
            }
        }

		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateAvg
        private double pktsRateAvg;
        public double PktsRateAvg
        {
            get
            {
                return pktsRateAvg;
            }
        }

		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateMax
        private double pktsRateMax;
        public double PktsRateMax
        {
            get
            {
                return pktsRateMax;
            }
        }

		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateMin
        private double pktsRateMin;
        public double PktsRateMin
        {
            get
            {
                return pktsRateMin;
            }
        }

		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateSpct
        private ushort pktsRateSpct;
        public ushort PktsRateSpct
        {
            get
            {
                return pktsRateSpct;
            }
        }

		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateThr
        /// <summary>
        /// Like the other threshold fields, this string is stored exactly as received, including an
        /// empty string.
        /// </summary>
        private string pktsRateThr;
        public string PktsRateThr
        {
            get
            {
                return pktsRateThr;
            }
        }

		/// <summary>
		/// Uses the same keyword-list pattern as the other threshold metas, so a new keyword must
		/// be added to each of them separately.
		/// </summary>
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsRateTr
        private double pktsRateTr;
        public double PktsRateTr
        {
            get
            {
                return pktsRateTr;
            }
        }

		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsSpct
        private ushort pktsSpct;
        public ushort PktsSpct
        {
            get
            {
                return pktsSpct;
            }
        }

		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsThr
        private string pktsThr;
        public string PktsThr
        {
            get
            {
                return pktsThr;
            }
        }

		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region PktsTr
        /// <summary>
        /// A signed long, like bytesTr, so negative trend values load normally.
        /// </summary>
        private long pktsTr;
        public long PktsTr
        {
            get
            {
                return pktsTr;
            }
        }

		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region RepIntvEnd
        /// <summary>
        /// The interval bounds are raw strings. This class does not check that the end follows the
        /// start.
        /// </summary>
        private string repIntvEnd;
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

		/// <summary>
		/// Uses the same timestamp pattern as ModTs but has no named alternatives such as never.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region RepIntvStart
        private string repIntvStart;
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region Rn

		/// <summary>
		/// No rn field is declared in this class. The inherited member is filled either directly
		/// from XML or derived from dn when the XML value is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region Status

		/// <summary>
		/// This is the only ReadWrite property meta in this class. Its pattern allows up to three
		/// of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilAvg
        /// <summary>
        /// The utilization min, max and average fields are bytes, so only 0 through 255 parse. For
        /// example, "256" overflows and is kept as text in the extra-property bag.
        /// </summary>
        private byte utilAvg;
        public byte UtilAvg
        {
            get
            {
                return utilAvg;
            }
        }

		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilMax
        private byte utilMax;
        public byte UtilMax
        {
            get
            {
                return utilMax;
            }
        }

		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilMin
        private byte utilMin;
        public byte UtilMin
        {
            get
            {
                return utilMin;
            }
        }

		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilSpct
        /// <summary>
        /// Declared as ushort, unlike the byte-sized utilization values next to it, so it accepts
        /// up to 65535.
        /// </summary>
        private ushort utilSpct;
        public ushort UtilSpct
        {
            get
            {
                return utilSpct;
            }
        }

		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilThr
        /// <summary>
        /// Stored without validation, like every threshold field.
        /// </summary>
        private string utilThr;
        public string UtilThr
        {
            get
            {
                return utilThr;
            }
        }

		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

		#endregion
		#region UtilTr
        /// <summary>
        /// The only sbyte field here. It holds -128 through 127, so a negative trend such as "-5"
        /// loads, but "200" overflows and goes to the extra-property bag.
        /// </summary>
        private sbyte utilTr;
        public sbyte UtilTr
        {
            get
            {
                return utilTr;
            }
        }

		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		#endregion

		#endregion

        #region Ancestor Information
		#endregion

        #region Child Information

		/// <summary>
		/// Adds to the inherited child list without setting the child's parent link, unlike the
		/// parent constructor. The cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
			child.Add((AciBase)mo);
        }

		#endregion

		#region XML Serialization

		/// <summary>
		/// Uses the element name that also appears as the XML name in Meta, so output from this
		/// overload carries the same tag that the load side sees for this type.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "eqptIngrTotalHist1qtr", option);
        }

		/// <summary>
		/// Writes this record as one element. With option All it writes every attribute in a fixed
		/// alphabetical order and then the children. With option Dirty it writes the element and
		/// its children only when IsDirty reports true.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Returns before the start tag is written, so a record that is not dirty produces no
			// output at all, and neither do its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is guarded by the All test. Under Dirty the element is therefore
			// written with no attributes, and only the children can contribute content.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			// XmlConvert.ToString formats doubles without regard to culture, so a decimal point
			// never becomes a comma, whatever the thread culture.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			// Threshold strings go out exactly as they were loaded, with no re-validation against
			// the keyword pattern.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesThr", bytesThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// dn is written exactly as stored, with no check that it ends with the value MakeRn
			// would build.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsThr", pktsThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is set, a regex strips everything up to the last '/' that
			// lies outside square brackets. The balancing groups push on '[' and pop on ']', and
			// the conditional rejects a match while any bracket is open. For example, "a/b[c/d]/e"
			// gives "e", because the slash inside the brackets cannot end the match.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status comes from the inherited member, so a value loaded from XML is written back
			// unchanged.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilThr", utilThr);
			// An sbyte is written with a leading minus sign when negative, for example -5 as "-5",
			// which XmlConvert.ToSByte reads back.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
			// Children must follow the last attribute. XmlWriter rejects an attribute once element
			// content has started, so moving this call earlier would make the later writes throw.
			childWriteXml(w, option);
			w.WriteEndElement();
        }

		/// <summary>
		/// Expects the reader to be on this record's start element. It consumes the attributes,
		/// then the child elements, and stops at the matching end tag. Acihandle is stored on this
		/// record and passed down to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
			// Must be read before the attribute loop, because once the reader moves onto an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order, which matters only for rn: its derivation
			// reads whatever dn holds at that moment.
			while (r.MoveToNextAttribute())
            {
				// Each attribute is parsed in its own try block, so one bad value does not stop
				// the remaining attributes from loading.
				try
                {
					switch (r.Name)
                    {
						// A failed conversion leaves the field at its previous value, which is
						// zero for a new record, because the assignment happens only after parsing
						// succeeds.
						case "bytesAvg": bytesAvg = XmlConvert.ToUInt64(r.Value); break;
						case "bytesCum": bytesCum = XmlConvert.ToUInt64(r.Value); break;
						case "bytesMax": bytesMax = XmlConvert.ToUInt64(r.Value); break;
						case "bytesMin": bytesMin = XmlConvert.ToUInt64(r.Value); break;
						case "bytesPer": bytesPer = XmlConvert.ToUInt64(r.Value); break;
						case "bytesRate": bytesRate = XmlConvert.ToDouble(r.Value); break;
						case "bytesRateAvg": bytesRateAvg = XmlConvert.ToDouble(r.Value); break;
						case "bytesRateMax": bytesRateMax = XmlConvert.ToDouble(r.Value); break;
						case "bytesRateMin": bytesRateMin = XmlConvert.ToDouble(r.Value); break;
						case "bytesRateSpct": bytesRateSpct = XmlConvert.ToUInt16(r.Value); break;
						// Threshold text is taken as received, so unknown keywords are kept
						// without any error.
						case "bytesRateThr": bytesRateThr = r.Value; break;
						case "bytesRateTr": bytesRateTr = XmlConvert.ToDouble(r.Value); break;
						case "bytesSpct": bytesSpct = XmlConvert.ToUInt16(r.Value); break;
						case "bytesThr": bytesThr = r.Value; break;
						case "bytesTr": bytesTr = XmlConvert.ToInt64(r.Value); break;
						case "childAction": childAction = r.Value; break;
						case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
						// dn must appear before rn in the XML for an empty rn to be derived. If rn
						// comes first, the derivation sees an empty or old dn.
						case "dn": dn = r.Value; break;
						case "index": index = XmlConvert.ToUInt16(r.Value); break;
						case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "pktsAvg": pktsAvg = XmlConvert.ToUInt64(r.Value); break;
						case "pktsCum": pktsCum = XmlConvert.ToUInt64(r.Value); break;
						case "pktsMax": pktsMax = XmlConvert.ToUInt64(r.Value); break;
						case "pktsMin": pktsMin = XmlConvert.ToUInt64(r.Value); break;
						case "pktsPer": pktsPer = XmlConvert.ToUInt64(r.Value); break;
						case "pktsRate": pktsRate = XmlConvert.ToDouble(r.Value); break;
						case "pktsRateAvg": pktsRateAvg = XmlConvert.ToDouble(r.Value); break;
						case "pktsRateMax": pktsRateMax = XmlConvert.ToDouble(r.Value); break;
						case "pktsRateMin": pktsRateMin = XmlConvert.ToDouble(r.Value); break;
						case "pktsRateSpct": pktsRateSpct = XmlConvert.ToUInt16(r.Value); break;
						case "pktsRateThr": pktsRateThr = r.Value; break;
						case "pktsRateTr": pktsRateTr = XmlConvert.ToDouble(r.Value); break;
						case "pktsSpct": pktsSpct = XmlConvert.ToUInt16(r.Value); break;
						case "pktsThr": pktsThr = r.Value; break;
						case "pktsTr": pktsTr = XmlConvert.ToInt64(r.Value); break;
						case "repIntvEnd": repIntvEnd = r.Value; break;
						case "repIntvStart": repIntvStart = r.Value; break;
						// Derives rn from dn with the same regex WriteXml uses, but only when the
						// attribute value is empty. A non-empty value is stored as given, even if
						// it disagrees with dn.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						case "utilAvg": utilAvg = XmlConvert.ToByte(r.Value); break;
						case "utilMax": utilMax = XmlConvert.ToByte(r.Value); break;
						case "utilMin": utilMin = XmlConvert.ToByte(r.Value); break;
						case "utilSpct": utilSpct = XmlConvert.ToUInt16(r.Value); break;
						case "utilThr": utilThr = r.Value; break;
						case "utilTr": utilTr = XmlConvert.ToSByte(r.Value); break;
						// Any attribute this class does not recognize is kept in the
						// extra-property bag under the name produced by Utils.FirstCharUpper, so
						// no input attribute is silently dropped.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
				catch
                {
					// Catches every exception from the block above: parse failures and any failure
					// of the Add call in the default case. The raw text is stored with an indexer
					// assignment, which replaces an earlier entry under the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no children and no end tag. Reading further here would
			// consume the nodes that follow this element.
			if (isEmpty)
				return;
			// Skips text, comments and whitespace, reacting only to element starts and to the end
			// tag.
			while (r.Read())
            {
				// This end tag belongs to this record only if each child's LoadFromXml has
				// consumed everything up to and including its own end tag before returning.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
                {
					// The element name picks the concrete type. The new object is added to the
					// child list before it loads, so it is in the list even if its load throws
					// midway.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

		#endregion

		#region Naming

		/// <summary>
		/// Builds the relative name from index alone. For example, index 12 gives
		/// "HDeqptIngrTotal1qtr-12", which matches the name format declared in Meta.
		/// </summary>
		public override string MakeRn()
        {
			return string.Format("HDeqptIngrTotal1qtr-{0}", index.ToString());
        }

		/// <summary>
		/// Returns the fixed text "None" whatever the record's state. string.Format with no
		/// arguments returns its format string unchanged.
		/// </summary>
		public string MakePDn()
        {
			return string.Format("None");
        }

		#endregion
		
		#region Meta Data

        /// <summary>
        /// The arguments are positional: public name, XML element name, relative-name format,
        /// version constant, OutputOnly access, an empty array, the admin privilege, and the
        /// property metas in the same order WriteXml writes them. ChildAction is not included in
        /// that list.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("EqptIngrTotalHist1qtr", "eqptIngrTotalHist1qtr", "HDeqptIngrTotal1qtr-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta}
        );

		#endregion
    }
}
