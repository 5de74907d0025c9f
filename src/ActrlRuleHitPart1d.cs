/*
 * Holds one read-only statistics record of egress and ingress packet counters, keyed by a node id,
 * and moves it to and from XML. LoadFromXml fills the private fields from the attributes of one
 * element and then builds child objects from nested elements through ClassFactory. WriteXml emits
 * the same attributes in a fixed order and then hands off to childWriteXml. The static
 * AciPropertyMeta fields and the Meta aggregate describe each attribute's name, type and access.
 * MakeRn builds the relative name from nodeId alone. Because rn can be derived from dn while
 * loading, the dn attribute has to be read before rn for that derivation to work.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;

namespace Calranex.Aci 
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This is an Abstractor Monitoring for CDactrlRuleHitPart1d.
    /// </summary>
    public class ActrlRuleHitPart1d : ManagedObject {
        /// <summary>
        /// Every field below is assigned only inside LoadFromXml; outside code reads them through
        /// getter-only properties or through WriteXml, so a loaded object cannot be edited through
        /// this class's own members.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute such as cnt="70000" overflows, fails
        /// conversion and ends up in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        /// <summary>
        /// Signed, unlike the other egress counters, so LoadFromXml accepts negative text such as
        /// "-12" here through ToInt64.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsAvg;
        private ulong ingrPktsBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsLast;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// A uint, so lastCollOffset text must fit 0 to 4294967295 or conversion fails and the text
        /// goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) until LoadFromXml
        /// runs.
        /// </summary>
        public ActrlRuleHitPart1d() {
        }

        /// <summary>
        /// The parent is recorded first and this object is then added to the parent's collection,
        /// so both sides of the link are set by the time the constructor returns.
        /// </summary>
        public ActrlRuleHitPart1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 outright instead of OR-ing it in, so any bits set earlier in
        /// dirtyMask0 are replaced by exactly that constant.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Child action property.
        /// </summary>
        protected internal string ChildAction => childAction;

		/// <summary>
		/// Read-only view of cnt; it holds 0 if the element had no cnt attribute or its text failed
		/// to parse.
		/// </summary>
		public ushort Cnt => cnt; 
        
        /// <summary>
        /// Average
        /// </summary>
		public ulong EgrPktsAvg => egrPktsAvg; 
        
        /// <summary>
        /// Historical Statistics Baseline
        /// </summary>
		public ulong EgrPktsBase => egrPktsBase; 
        
        /// <summary>
        /// Cumulative
        /// </summary>
		public ulong EgrPktsCum => egrPktsCum; 
        
        /// <summary>
        /// Most Recent Sample
        /// </summary>
		public ulong EgrPktsLast => egrPktsLast; 
        
        /// <summary>
        /// Max
        /// </summary>
		public ulong EgrPktsMax => egrPktsMax; 
        
        /// <summary>
        /// Minimum
        /// </summary>
		public ulong EgrPktsMin => egrPktsMin; 
        
        /// <summary>
        /// Periodic
        /// </summary>
		public ulong EgrPktsPer => egrPktsPer; 
        
        /// <summary>
        /// Rate
        /// </summary>
		public double EgrPktsRate => egrPktsRate; 
        
		/// <summary>
		/// Read-only view of egrPktsSpct, parsed as a ushort, so its range is 0 to 65535.
		/// </summary>
		public ushort EgrPktsSpct => egrPktsSpct; 
        
        /// <summary>
        /// Thresholded Flags
        /// </summary>
		public string EgrPktsThr => egrPktsThr; 
        
		/// <summary>
		/// Read-only view of the signed egrPktsTr; it can be negative, unlike its ulong neighbours.
		/// </summary>
		public long EgrPktsTr => egrPktsTr; 
        
        /// <summary>
        /// Trend Historical Statistics Baseline
        /// </summary>
		public ulong EgrPktsTrBase => egrPktsTrBase; 
        
        /// <summary>
        /// Average
        /// </summary>
		public ulong IngrPktsAvg => ingrPktsAvg; 
        
        /// <summary>
        /// Historical Statistics Baseline
        /// </summary>
		public ulong IngrPktsBase => ingrPktsBase; 
        
        /// <summary>
        /// Cumulative
        /// </summary>
		public ulong IngrPktsCum => ingrPktsCum; 
        
        /// <summary>
        /// Most Recent Sample
        /// </summary>
		public ulong IngrPktsLast => ingrPktsLast; 
        
        /// <summary>
        /// Max
        /// </summary>
		public ulong IngrPktsMax => ingrPktsMax; 
        
        /// <summary>
        /// Minimum
        /// </summary>
		public ulong IngrPktsMin => ingrPktsMin; 
        
        /// <summary>
        /// Periodic
        /// </summary>
		public ulong IngrPktsPer => ingrPktsPer; 
        
        /// <summary>
        /// Rate
        /// </summary>
		public double IngrPktsRate => ingrPktsRate; 
        
		/// <summary>
		/// Read-only view of ingrPktsSpct, parsed as a ushort with the same 0 to 65535 range as the
		/// egress value.
		/// </summary>
		public ushort IngrPktsSpct => ingrPktsSpct; 
        
        /// <summary>
        /// Thresholded Flags
        /// </summary>
		public string IngrPktsThr => ingrPktsThr; 
        
		/// <summary>
		/// Read-only view of the signed ingrPktsTr, the ingress counterpart of EgrPktsTr.
		/// </summary>
		public long IngrPktsTr => ingrPktsTr; 
        
        /// <summary>
        /// Trend Historical Statistics Baseline
        /// </summary>
		public ulong IngrPktsTrBase => ingrPktsTrBase; 
        
        /// <summary>
        /// Collection Offset
        /// </summary>
		public uint LastCollOffset => lastCollOffset; 
        
        /// <summary>
        /// Mod Time
        /// </summary>
		public string ModTs => modTs; 
        
		/// <summary>
		/// The only property whose meta has Naming access; MakeRn builds the relative name from
		/// this value.
		/// </summary>
		public uint NodeId => nodeId; 
        
        /// <summary>
        /// Reporting interval end time
        /// </summary>
		public string RepIntvEnd => repIntvEnd; 
        
        /// <summary>
        /// Reporting interval start time
        /// </summary>
		public string RepIntvStart => repIntvStart; 
        
        /// <summary>
        /// A public, non-readonly array that callers can reassign or change; Meta is built from its
        /// own array literal with the same three entries, so changing this array does not change
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
        /// <summary>
        /// Each property meta below passes the same trailing range string and the same version
        /// constant; they differ in name, CLR type, access type and optional pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two positions where the others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// The pattern allows a comma-separated list of threshold flag names: up to 57 names each
        /// followed by a comma, then at most one final name, so 58 names at most. Since both parts
        /// are optional, an empty string also matches; the pattern has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// Declared with typeof(long), matching the signed field, while most other counter metas
        /// declare ulong.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// The pattern matches timestamps of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// three-digit milliseconds and an optional +hh:mm offset. ModTs is the only meta that also
        /// passes named values, "defaultValue" and "never", in the array before the range string.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// NodeId is the only meta with AccessType.Naming; every other meta is ReadOnly except
        /// Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but with no named values, so only the
        /// timestamp form is described.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }) {
			};

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// Allows up to three of created, modified and deleted, separated by commas: at most two
        /// items each followed by a comma, then one optional final item.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }) {
			};

        /// <summary>
        /// Ties the class and element names, the rn template "CDactrlRuleHitPart1d-{nodeId}", the
        /// OutputOnly access type and the three privileges to the list of property metas. The list
        /// contains every property meta declared above, including Dn, Rn and Status, which have no
        /// field of their own in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart1d", "actrlRuleHitPart1d", "CDactrlRuleHitPart1d-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[]  {
			CntMeta,
			DnMeta,
			EgrPktsAvgMeta,
			EgrPktsBaseMeta,
			EgrPktsCumMeta,
			EgrPktsLastMeta,
			EgrPktsMaxMeta,
			EgrPktsMinMeta,
			EgrPktsPerMeta,
			EgrPktsRateMeta,
			EgrPktsSpctMeta,
			EgrPktsThrMeta,
			EgrPktsTrMeta,
			EgrPktsTrBaseMeta,
			IngrPktsAvgMeta,
			IngrPktsBaseMeta,
			IngrPktsCumMeta,
			IngrPktsLastMeta,
			IngrPktsMaxMeta,
			IngrPktsMinMeta,
			IngrPktsPerMeta,
			IngrPktsRateMeta,
			IngrPktsSpctMeta,
			IngrPktsThrMeta,
			IngrPktsTrMeta,
			IngrPktsTrBaseMeta,
			LastCollOffsetMeta,
			ModTsMeta,
			NodeIdMeta,
			RepIntvEndMeta,
			RepIntvStartMeta,
			RnMeta,
			StatusMeta}
) {
			};

        /// <summary>
        /// Constant written into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// Add child to children list.
        /// </summary>
        /// <param name="mo">Child Managed Object class.</param>
        public void AddChild(ManagedObject mo) {
            // Appends with no duplicate check; the cast means the object is stored in child as
            // AciBase.
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses "actrlRuleHitPart1d" as the element name, matching the second name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHitPart1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and no pending changes, nothing is written at all, not even
            // the children, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // For any option other than All, the element is written with no attributes and only
            // its children are serialized inside it.
            w.WriteStartElement(localName);
            // The attributes are written in a fixed order that matches the switch in LoadFromXml,
            // which can read them back in any order.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
                // XmlConvert formats the double with invariant culture, so for example 1.5 is
                // written as "1.5" whatever the thread culture is.
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                        // When rn is empty but dn is set, rn is derived from dn. The regex tracks
                        // bracket depth with a balancing group and removes everything up to the
                        // last "/" that sits outside any [ ] pair. For example,
                        // "uni/tn-a/[x/y]/CDactrlRuleHitPart1d-5" yields "CDactrlRuleHitPart1d-5".
                        // A dn with no such slash is not matched and is written unchanged.
                        w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)
                            ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, as the XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because after MoveToNextAttribute the reader
            // sits on an attribute node, and IsEmptyElement reports false for attribute nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits each attribute once in document order, so a repeated or later attribute
            // overwrites the value set by an earlier one.
            while (r.MoveToNextAttribute()) {
                // Any exception from a conversion or from the default branch is caught per
                // attribute, so one bad value does not stop the remaining attributes from loading.
                try{
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert parses with invariant rules and throws on text such as
                            // "abc" or on values outside the target type's range; the catch below
                            // then keeps the raw text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsBase":
                            this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsLast":
                            this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            // Uses Int64 parsing, so text with a leading minus sign is accepted
                            // only for egrPktsTr and ingrPktsTr.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsBase":
                            this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsLast":
                            this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "nodeId":
                            // nodeId should be loaded before MakeRn is used, or MakeRn returns
                            // "CDactrlRuleHitPart1d-0".
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when the rn attribute is empty and dn has
                            // already been set. If rn comes before dn in the element, dn still
                            // holds its earlier value, so the derivation uses that value or does
                            // not happen. The regex is the same one used in WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored under a key that Utils.FirstCharUpper
                            // builds from the attribute name, with the raw text as the value.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // Uses the indexer rather than Add, so this path writes the value even when
                    // the key already exists. A failed conversion therefore leaves its field at
                    // the previous value and puts the text here instead.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Each Read moves to the next node inside this element; child elements are consumed by
            // their own LoadFromXml calls before this loop continues.
            while (r.Read()) {
                // Because nested children consume their own subtrees, the first EndElement reached
                // here is this element's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Skips whitespace, text, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from the element name alone, through ClassFactory.
                AciBase ad = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before its content is loaded, and it receives the
                // same handle that was passed to this object.
                child.Add(ad);
                ad.LoadFromXml(r, Acihandle);

            }
        }

        /// <summary>
        /// Formats nodeId into the prefix, so nodeId 101 gives "CDactrlRuleHitPart1d-101", which
        /// matches the rn template given to Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("CDactrlRuleHitPart1d-{0}", nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; string.Format with no
        /// arguments leaves the text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
