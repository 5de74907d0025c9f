/*
 * Holds one read-only statistics record (byte and packet counters, rates, thresholds, trend values
 * and report-interval timestamps) and moves it to and from XML. LoadFromXml fills the private
 * fields from the attributes of the current element. It puts unknown or unparsable attributes into
 * xtraProperty, then builds child objects from nested elements through ClassFactory. WriteXml
 * emits the same fields as attributes and then hands nested output to childWriteXml. The static
 * AciPropertyMeta fields describe each attribute and are gathered into the Meta descriptor. Within
 * this class the fields change only in LoadFromXml, because every property exposes just a getter.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;

using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;
using System.Security;


namespace Calranex.Aci
{
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so they come
    /// from ManagedObject or its bases. Their types and behaviour are defined there, not here.
    /// </summary>
    public class CoppAllow15min : ManagedObject
    {
        /// <summary>
        /// The propertyIndex dictionary is declared but never assigned in this class, so it stays null unless
        /// set elsewhere.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml assigns
        /// them. The inherited dn and rn are whatever the base chain initialises them to.
        /// </summary>
        public CoppAllow15min()
        {
        }

        /// <summary>
        /// Builds an object already linked into a parent, so pMo must not be null. The second
        /// statement dereferences it and would raise NullReferenceException.
        /// </summary>
        public CoppAllow15min(ManagedObject pMo)
        {
            // Runs before the parent registration below, so this object already holds its parent
            // reference by the time pMo.AddManagedObject sees it.
            SetParentManagedObject(pMo);
            // Registers this object with pMo through the parent's own method; any duplicate
            // handling or ordering inside the parent's collection is decided there.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Each private field from here on stores the XML attribute of the same name, letter for
        /// letter. LoadFromXml parses it, and WriteXml writes it back under that name.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesBase;
        private ulong bytesCum;
        private ulong bytesLast;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateLast;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Values above 65535 in the bytesRateSpct attribute make XmlConvert.ToUInt16 throw; the
        /// field then keeps its previous value and the raw text lands in xtraProperty.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold strings are stored exactly as received. Nothing in LoadFromXml checks them
        /// against the pattern in BytesRateThrMeta.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private double bytesRateTrBase;
        private double bytesRateTtl;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// Signed, unlike the ulong counters. An attribute value of -5 parses here through ToInt64,
        /// while -5 for bytesAvg makes ToUInt64 throw OverflowException and is diverted to
        /// xtraProperty.
        /// </summary>
        private long bytesTr;
        private ulong bytesTrBase;
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, yet LoadFromXml reads it and WriteXml writes it
        /// like the other attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Held as ushort, so a cnt attribute of 70000 overflows in ToUInt16, leaving cnt unchanged
        /// and storing the text under the xtraProperty key.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with ToUInt32, which accepts 0 through 4294967295 and rejects negative text.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp text is kept verbatim with no date parsing, so any string the reader supplies
        /// is stored and later written back as is.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateLast;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private double pktsRateTrBase;
        private double pktsRateTtl;
        private ushort pktsSpct;
        private string pktsThr;
        /// <summary>
        /// Same signed-versus-unsigned split as bytesTr: pktsTr accepts negative text through
        /// ToInt64, whereas pktsTrBase next to it does not.
        /// </summary>
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Both interval bounds are raw strings; no ordering between start and end is checked
        /// anywhere in this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sums the four lowest bits, 1 + 2 + 4 + 8 = 15 (0xF), so the mask has exactly bits 0 to 3
        /// set.
        /// </summary>
        private const uint FLD_MASK0 = 0x1u + 0x2u + 0x4u + 0x8u;

        /// <summary>
        /// Overwrites the whole inherited dirtyMask0 with 0xF instead of OR-ing bits in, so any
        /// other bits previously set in it are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// All public properties are getters only. Outside code can read the parsed values but can
        /// change them only by loading XML again.
        /// </summary>
        public ulong BytesAvg { get { return this.bytesAvg; }}
		public ulong BytesBase { get { return this.bytesBase; }}
		public ulong BytesCum { get { return this.bytesCum; }}
		public ulong BytesLast { get { return this.bytesLast; }}
		public ulong BytesMax { get { return this.bytesMax; }}
		public ulong BytesMin { get { return this.bytesMin; }}
		public ulong BytesPer { get { return this.bytesPer; }}
		public double BytesRate { get { return this.bytesRate; }}
		public double BytesRateAvg { get { return this.bytesRateAvg; }}
		public double BytesRateLast { get { return this.bytesRateLast; }}
		public double BytesRateMax { get { return this.bytesRateMax; }}
		public double BytesRateMin { get { return this.bytesRateMin; }}
		public ushort BytesRateSpct { get { return this.bytesRateSpct; }}
		public string BytesRateThr { get { return this.bytesRateThr; }}
		public double BytesRateTr { get { return this.bytesRateTr; }}
		public double BytesRateTrBase { get { return this.bytesRateTrBase; }}
		public double BytesRateTtl { get { return this.bytesRateTtl; }}
		public ushort BytesSpct { get { return this.bytesSpct; }}
		public string BytesThr { get { return this.bytesThr; }}
		public long BytesTr { get { return this.bytesTr; }}
		public ulong BytesTrBase { get { return this.bytesTrBase; }}
		/// <summary>
		/// Narrower than the other properties: visible to derived classes and the same assembly,
		/// not to outside callers.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; }}
		public ushort Cnt { get { return this.cnt; }}
		public uint LastCollOffset { get { return this.lastCollOffset; }}
		public string ModTs { get { return this.modTs; }}
		public ulong PktsAvg { get { return this.pktsAvg; }}
		public ulong PktsBase { get { return this.pktsBase; }}
		public ulong PktsCum { get { return this.pktsCum; }}
		public ulong PktsLast { get { return this.pktsLast; }}
		public ulong PktsMax { get { return this.pktsMax; }}
		public ulong PktsMin { get { return this.pktsMin; }}
		public ulong PktsPer { get { return this.pktsPer; }}
		public double PktsRate { get { return this.pktsRate; }}
		public double PktsRateAvg { get { return this.pktsRateAvg; }}
		public double PktsRateLast { get { return this.pktsRateLast; }}
		public double PktsRateMax { get { return this.pktsRateMax; }}
		public double PktsRateMin { get { return this.pktsRateMin; }}
		public ushort PktsRateSpct { get { return this.pktsRateSpct; }}
		public string PktsRateThr { get { return this.pktsRateThr; }}
		public double PktsRateTr { get { return this.pktsRateTr; }}
		public double PktsRateTrBase { get { return this.pktsRateTrBase; }}
		public double PktsRateTtl { get { return this.pktsRateTtl; }}
		public ushort PktsSpct { get { return this.pktsSpct; }}
		public string PktsThr { get { return this.pktsThr; }}
		public long PktsTr { get { return this.pktsTr; }}
		public ulong PktsTrBase { get { return this.pktsTrBase; }}
		public string RepIntvEnd { get { return this.repIntvEnd; }}
		public string RepIntvStart { get { return this.repIntvStart; }}

        /// <summary>
        /// Only appends to the inherited child collection. It makes no duplicate check and does not
        /// call SetParentManagedObject on mo, so mo's own parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }



        
		/// <summary>
		/// Public, static and a mutable array, so its contents can be altered at run time. It lists
		/// the same two names passed as the privilege list to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"access-qos","admin"}
;
		/// <summary>
		/// Every property meta from here on follows one argument layout: display name, XML
		/// attribute name, CLR type, version tag, access type, two slots left null except on Dn and
		/// Rn, a pattern or null, a string list, and the same single range string 0-4294967295.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// The declared CLR type matches the field's own type in each case, double here, and this
		/// is also the converter LoadFromXml uses for the attribute.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// The range string 0-4294967295 is the uint span, which is wider than the ushort type
		/// declared for this property, so values above 65535 still fail at ToUInt16 in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// The pattern allows a comma-separated list: up to 57 names each followed by a comma, then
		/// at most one more name, for up to 58 entries. Both parts may repeat zero times, so an
		/// empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Declares typeof(long), unlike its ulong neighbours, in step with the signed bytesTr
		/// field and its ToInt64 parse.
		/// </summary>
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Cnt's meta declares ushort, the same type used for the cnt field and its ToUInt16 parse.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots every other meta
		/// leaves null. Dn has no field here because it maps to the inherited dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Matches four-digit year, month 01-12, day 00-31, a T, hour 00-23, minutes and seconds
		/// 00-59. An optional dot with three digits follows, then an optional offset that only
		/// accepts a plus sign. ModTsMeta is the only meta with a non-empty string list, holding
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Uses the same threshold-list pattern as BytesRateThrMeta, BytesThrMeta and PktsThrMeta,
		/// so a change to the accepted names has to be repeated in all four.
		/// </summary>
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Same timestamp pattern as ModTsMeta but with an empty string list, so neither
		/// defaultValue nor never is listed for the interval bounds.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] { "0-4294967295" } );
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// Like Dn, Rn maps to an inherited field, and its text may be derived from dn during both
		/// reading and writing.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] { "0-4294967295" } );
		/// <summary>
		/// The only meta marked ReadWrite; all others here are ReadOnly. Its pattern accepts up to
		/// three of created, modified and deleted, comma separated, or nothing at all.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] { "0-4294967295" } );

        /// <summary>
        /// Returns the fixed text None whatever the object's state. string.Format with no arguments
        /// just returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
return string.Format("None");
        }


        /// <summary>
        /// Uses coppAllow15min as the element name, the same XML name Meta carries, so output from
        /// this overload can be read back by name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "coppAllow15min", option);
        }

        /// <summary>
        /// Writes one element whose attributes come in the same order as the Meta property list,
        /// with childAction placed after bytesTrBase. Nested objects follow through childWriteXml
        /// before the element is closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object produces nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The element is opened unconditionally after the dirty check, so every path past this
            // point must reach WriteEndElement to keep the writer balanced.
            w.WriteStartElement(localName);
            // Each attribute is gated on option being All. In Dirty mode on a dirty object, or
            // with any other option value, the element is written with no attributes but still
            // with its children.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString renders integers with invariant culture, so the output
                // parses back identically whatever the machine's locale.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(this.bytesRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are passed straight through with no conversion. XmlWriter escapes
                // characters such as quotes and ampersands when it writes the attribute.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(this.bytesRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(this.bytesRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Written even though ChildAction has no entry in Meta, so readers driven by the
                // Meta property list will not know this attribute.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // Comes from the inherited dn rather than a field of this class; the rn attribute
                // below may be derived from it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(this.pktsRateLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(this.pktsRateTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(this.pktsRateTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the regex strips everything up to the last slash
                // that lies outside square brackets. Bracket depth is tracked with a balancing
                // group. For dn a/b/c-[x/y], the slash inside the brackets is skipped and c-[x/y]
                // is written. this.rn itself is left unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is the inherited field matching the one ReadWrite meta. Like the others,
                // it is written only when option is All.
                w.WriteAttributeString("status", this.status);
            }
            
            // Runs for every option value that got past the dirty check, passing option on so
            // nested objects can apply the same filter themselves.
            childWriteXml(w,option);
            // Closes the element opened above; it must stay after childWriteXml so nested elements
            // end up inside this one.
            w.WriteEndElement();
        }

        /// <summary>
        /// Combines the class name, its XML name, a third identifier, the version tag and
        /// OutputOnly access with the privilege list and all 50 property metas. The meta list runs
        /// in the same order WriteXml emits attributes, except for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow15min", "coppAllow15min", "CDcoppAllow15min", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {"access-qos","admin"}
,new AciPropertyMeta[]{BytesAvgMeta,BytesBaseMeta,BytesCumMeta,BytesLastMeta,BytesMaxMeta,BytesMinMeta,BytesPerMeta,BytesRateMeta,BytesRateAvgMeta,BytesRateLastMeta,BytesRateMaxMeta,BytesRateMinMeta,BytesRateSpctMeta,BytesRateThrMeta,BytesRateTrMeta,BytesRateTrBaseMeta,BytesRateTtlMeta,BytesSpctMeta,BytesThrMeta,BytesTrMeta,BytesTrBaseMeta,CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,PktsAvgMeta,PktsBaseMeta,PktsCumMeta,PktsLastMeta,PktsMaxMeta,PktsMinMeta,PktsPerMeta,PktsRateMeta,PktsRateAvgMeta,PktsRateLastMeta,PktsRateMaxMeta,PktsRateMinMeta,PktsRateSpctMeta,PktsRateThrMeta,PktsRateTrMeta,PktsRateTrBaseMeta,PktsRateTtlMeta,PktsSpctMeta,PktsThrMeta,PktsTrMeta,PktsTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});


        /// <summary>
        /// Expects the reader to sit on this object's start element. It consumes attributes first
        /// and then, unless the element is empty, reads nested elements up to and including this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be captured before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement reports false, so checking it later would send an empty element into
            // the child loop.
            bool empty = r.IsEmptyElement;
            // Stores the handle before any parsing, and the same handle is passed on to each
            // child's LoadFromXml.
            SetHandle(Acihandle);
            // Visits each attribute once in document order. Parsing depends on that order, because
            // the rn case can only derive from dn if the dn attribute has already been read.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case lands in the catch below, including a failed
                // conversion or a throw from the default Add. The field's previous value survives
                // because the conversion throws before the assignment happens.
                try
                {
// Names are matched case-sensitively, so BytesAvg or BYTESAVG fall to the default case and go to
// xtraProperty. For example, bytesAvg with value 12abc raises FormatException, and bytesSpct with
// value 70000 raises OverflowException.
switch (r.Name){ case "bytesAvg": this.bytesAvg = XmlConvert.ToUInt64(r.Value);break;case "bytesBase": this.bytesBase = XmlConvert.ToUInt64(r.Value);break;case "bytesCum": this.bytesCum = XmlConvert.ToUInt64(r.Value);break;case "bytesLast": this.bytesLast = XmlConvert.ToUInt64(r.Value);break;case "bytesMax": this.bytesMax = XmlConvert.ToUInt64(r.Value);break;case "bytesMin": this.bytesMin = XmlConvert.ToUInt64(r.Value);break;case "bytesPer": this.bytesPer = XmlConvert.ToUInt64(r.Value);break;case "bytesRate": this.bytesRate = XmlConvert.ToDouble(r.Value);break;case "bytesRateAvg": this.bytesRateAvg = XmlConvert.ToDouble(r.Value);break;case "bytesRateLast": this.bytesRateLast = XmlConvert.ToDouble(r.Value);break;case "bytesRateMax": this.bytesRateMax = XmlConvert.ToDouble(r.Value);break;case "bytesRateMin": this.bytesRateMin = XmlConvert.ToDouble(r.Value);break;case "bytesRateSpct": this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);break;case "bytesRateThr": this.bytesRateThr = r.Value;break;case "bytesRateTr": this.bytesRateTr = XmlConvert.ToDouble(r.Value);break;case "bytesRateTrBase": this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);break;case "bytesRateTtl": this.bytesRateTtl = XmlConvert.ToDouble(r.Value);break;case "bytesSpct": this.bytesSpct = XmlConvert.ToUInt16(r.Value);break;case "bytesThr": this.bytesThr = r.Value;break;case "bytesTr": this.bytesTr = XmlConvert.ToInt64(r.Value);break;case "bytesTrBase": this.bytesTrBase = XmlConvert.ToUInt64(r.Value);break;case "childAction": this.childAction = r.Value;break;case "cnt": this.cnt = XmlConvert.ToUInt16(r.Value);break;case "dn": this.dn = r.Value;break;case "lastCollOffset": this.lastCollOffset = XmlConvert.ToUInt32(r.Value);break;case "modTs": this.modTs = r.Value;break;case "pktsAvg": this.pktsAvg = XmlConvert.ToUInt64(r.Value);break;case "pktsBase": this.pktsBase = XmlConvert.ToUInt64(r.Value);break;case "pktsCum": this.pktsCum = XmlConvert.ToUInt64(r.Value);break;case "pktsLast": this.pktsLast = XmlConvert.ToUInt64(r.Value);break;case "pktsMax": this.pktsMax = XmlConvert.ToUInt64(r.Value);break;case "pktsMin": this.pktsMin = XmlConvert.ToUInt64(r.Value);break;case "pktsPer": this.pktsPer = XmlConvert.ToUInt64(r.Value);break;case "pktsRate": this.pktsRate = XmlConvert.ToDouble(r.Value);break;case "pktsRateAvg": this.pktsRateAvg = XmlConvert.ToDouble(r.Value);break;case "pktsRateLast": this.pktsRateLast = XmlConvert.ToDouble(r.Value);break;case "pktsRateMax": this.pktsRateMax = XmlConvert.ToDouble(r.Value);break;case "pktsRateMin": this.pktsRateMin = XmlConvert.ToDouble(r.Value);break;case "pktsRateSpct": this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);break;case "pktsRateThr": this.pktsRateThr = r.Value;break;case "pktsRateTr": this.pktsRateTr = XmlConvert.ToDouble(r.Value);break;case "pktsRateTrBase": this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);break;case "pktsRateTtl": this.pktsRateTtl = XmlConvert.ToDouble(r.Value);break;case "pktsSpct": this.pktsSpct = XmlConvert.ToUInt16(r.Value);break;case "pktsThr": this.pktsThr = r.Value;break;case "pktsTr": this.pktsTr = XmlConvert.ToInt64(r.Value);break;case "pktsTrBase": this.pktsTrBase = XmlConvert.ToUInt64(r.Value);break;case "repIntvEnd": this.repIntvEnd = r.Value;break;case "repIntvStart": this.repIntvStart = r.Value;break;case "rn": this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;case "status": this.status = r.Value;break;default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;}
}
catch
{
    // Stores the raw text by indexer, which overwrites any earlier entry for the same key. The key
    // is the attribute name after Utils.FirstCharUpper, the same transformation the default case
    // uses.
    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
}
            }
            // An element written as a self-closing tag has no content or end tag to consume, so
            // returning here leaves the reader on its last attribute for the caller.
            if (empty) { return; }
            // Each pass advances one node. Text, whitespace and comments are skipped, and the loop
            // stops at the first end tag it meets at this level.
            while (r.Read())
            {
                // This stops at this element's own end tag only because each child's LoadFromXml
                // consumes everything up to and including its own end tag, or returns at once when
                // the child is self-closing.
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                // Skips text, whitespace, comments and other non-element nodes, so mixed content
                // inside the element is ignored.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The concrete type is chosen by the nested element's name alone; what happens for
                // a name ClassFactory does not know is decided inside ClassFactory.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so it stays in the collection even if
                // its own LoadFromXml throws partway through.
                child.Add(_child);
                // Reuses the same reader, which is now on the child's start element. After this
                // returns, the reader is on the child's end tag or last attribute, ready for the
                // next Read.
                _child.LoadFromXml(r, Acihandle);
            }
        }
    }
}
