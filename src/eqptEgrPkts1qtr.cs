/*
 * Holds a snapshot of statistics for three traffic groups, flood, multicast and unicast, and moves
 * it between this object and XML. LoadFromXml fills the private fields from the attributes of the
 * element the reader is on. Attributes it does not know, or cannot convert, go into xtraProperty.
 * It then builds one child object through ClassFactory for each nested element. WriteXml writes
 * the fields back as attributes of one element, followed by the children. The static descriptors
 * give each property's XML name, CLR type, access and accepted pattern, and the public properties
 * are get-only, so outside code can only read the values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic is a private field behind a get-only property, so within this class the
    /// fields change only in LoadFromXml. dirtyMask0, dn, rn, status, child and xtraProperty are
    /// inherited, not declared here.
    /// </summary>
    public class EqptEgrPkts1qtr : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege name that Meta is built with below; the two are separate
        /// array instances, so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Set only from a childAction attribute in LoadFromXml and written back only under
        /// WriteXmlOption.All; it stays null until such an attribute is read.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text above 65535 or with a minus sign fails
        /// conversion and is kept as a string in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Flood, multicast and unicast each use the same twelve-field layout: seven unsigned
        /// 64-bit counters, a double Rate, a ushort Spct, a string Thr, a signed long Tr and an
        /// unsigned TrBase. Because of this, the three groups parse and write the same way.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// Doubles pass through XmlConvert in both directions, which writes and reads INF, -INF and
        /// NaN, so non-finite rates survive a write followed by a reload.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as raw text; its accepted form appears only in FloodThrMeta's pattern, and
        /// LoadFromXml stores whatever string arrives.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The Tr fields are the only signed integers in each group, so they can hold negative
        /// values that the ulong counters cannot.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a value above 4294967295 fails conversion and goes
        /// to xtraProperty as text.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps such as modTs are stored exactly as received; nothing here turns them into
        /// DateTime values.
        /// </summary>
        private string modTs;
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
        /// Like modTs, both interval bounds stay as strings; their descriptors carry the same
        /// timestamp pattern as ModTsMeta but no extra value list.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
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
        /// MarkDirty assigns this whole constant to dirtyMask0; WriteXml consults IsDirty only when
        /// called with WriteXmlOption.Dirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name, CLR type and access.
        /// Every one uses Version102j and the same range list, and all except StatusMeta are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only descriptors whose fifth and sixth arguments are 0 and
        /// 256u instead of null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern admits a comma-separated list of the listed names: up to 57 entries each
        /// followed by a comma, then at most one final entry. For example, "maxLow,avgMajor" fits
        /// as one comma-terminated entry plus one final entry. MulticastThrMeta and UnicastThrMeta
        /// use the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern reads a date and time as four-digit year, month, day, a T, then hours,
        /// minutes and seconds, with an optional three-digit fraction and an optional +hh:mm
        /// offset. ModTsMeta alone also lists defaultValue and never as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite descriptor; its pattern admits up to three of created,
        /// modified and deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class descriptor that ties the element name eqptEgrPkts1qtr to this type. It marks the
        /// type OutputOnly with the admin privilege and lists all 44 property descriptors declared
        /// above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1qtr", "eqptEgrPkts1qtr", "CDeqptEgrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
);

        /// <summary>
        /// Creates a detached object with no parent; counters stay zero and strings stay null until
        /// LoadFromXml fills them.
        /// </summary>
        public EqptEgrPkts1qtr() : base()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo; a null pMo cannot get through this constructor,
        /// because AddManagedObject is called on it.
        /// </summary>
        public EqptEgrPkts1qtr(ManagedObject pMo)
        {
            // The back-link is set first, so by the time AddManagedObject receives this object its
            // parent is already recorded.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so any bit outside that
        /// constant that was set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and the same assembly; unlike the statistics, it has no
        /// public getter.
        /// </summary>
        protected internal string ChildAction
        {
            get {return this.childAction; }
        }

        /// <summary>
        /// This and every statistics getter below only return the stored field and compute nothing.
        /// For example, FloodAvg is exactly the last floodAvg attribute read, not something derived
        /// from FloodCum.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }

        public ulong FloodAvg
        {
            get {return this.floodAvg; }
        }

        public ulong FloodBase
        {
            get {return this.floodBase; }
        }

        public ulong FloodCum
        {
            get {return this.floodCum; }
        }

        public ulong FloodLast
        {
            get {return this.floodLast; }
        }

        public ulong FloodMax
        {
            get {return this.floodMax; }
        }

        public ulong FloodMin
        {
            get {return this.floodMin; }
        }

        public ulong FloodPer
        {
            get {return this.floodPer; }
        }

        /// <summary>
        /// Returns the double as parsed, so a NaN read from the XML comes back as double.NaN.
        /// </summary>
        public double FloodRate
        {
            get { return floodRate; }
        }

        public ushort FloodSpct
        {
            get {return this.floodSpct; }
        }

        /// <summary>
        /// Returns the raw string, or null if no floodThr attribute has been read.
        /// </summary>
        public string FloodThr
        {
            get { return floodThr; }
        }

        /// <summary>
        /// Signed, unlike FloodTrBase, so it may be negative when the XML supplies a minus sign.
        /// </summary>
        public long FloodTr
        {
            get { return floodTr; }
        }

        public ulong FloodTrBase
        {
            get {return this.floodTrBase; }
        }

        /// <summary>
        /// Returns the unsigned 32-bit value read from lastCollOffset, or 0 before any load.
        /// </summary>
        public uint LastCollOffset
        {
            get {return this.lastCollOffset; }
        }

        /// <summary>
        /// Returns the timestamp text as received, or null before any load.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The multicast getters mirror the flood ones one for one and each reads only its own
        /// field.
        /// </summary>
        public ulong MulticastAvg
        {
            get {return this.multicastAvg; }
        }

        public ulong MulticastBase
        {
            get {return this.multicastBase; }
        }

        public ulong MulticastCum
        {
            get {return this.multicastCum; }
        }

        public ulong MulticastLast
        {
            get {return this.multicastLast; }
        }

        public ulong MulticastMax
        {
            get {return this.multicastMax; }
        }

        public ulong MulticastMin
        {
            get {return this.multicastMin; }
        }

        public ulong MulticastPer
        {
            get {return this.multicastPer; }
        }

        public double MulticastRate
        {
            get { return multicastRate; }
        }

        public ushort MulticastSpct
        {
            get {return this.multicastSpct; }
        }

        public string MulticastThr
        {
            get { return multicastThr; }
        }

        public long MulticastTr
        {
            get { return multicastTr; }
        }

        public ulong MulticastTrBase
        {
            get {return this.multicastTrBase; }
        }

        /// <summary>
        /// Returns the text of repIntvEnd; it is not converted or compared with RepIntvStart here.
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// The unicast getters follow the same one-for-one pattern as the flood and multicast
        /// groups.
        /// </summary>
        public ulong UnicastAvg
        {
            get {return this.unicastAvg; }
        }

        public ulong UnicastBase
        {
            get {return this.unicastBase; }
        }

        public ulong UnicastCum
        {
            get {return this.unicastCum; }
        }

        public ulong UnicastLast
        {
            get {return this.unicastLast; }
        }

        public ulong UnicastMax
        {
            get {return this.unicastMax; }
        }

        public ulong UnicastMin
        {
            get {return this.unicastMin; }
        }

        public ulong UnicastPer
        {
            get {return this.unicastPer; }
        }

        public double UnicastRate
        {
            get { return unicastRate; }
        }

        public ushort UnicastSpct
        {
            get {return this.unicastSpct; }
        }

        public string UnicastThr
        {
            get { return unicastThr; }
        }

        public long UnicastTr
        {
            get { return unicastTr; }
        }

        public ulong UnicastTrBase
        {
            get {return this.unicastTrBase; }
        }

        /// <summary>
        /// Appends mo to the child collection directly; unlike the pMo constructor, this sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // A ManagedObject that is not an AciBase throws InvalidCastException at this cast, and
            // nothing is added.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Default entry point: writes this object under the element name eqptEgrPkts1qtr by
        /// delegating to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrPkts1qtr", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.All it carries every field as an
        /// attribute in a fixed order. With any other option it carries no attributes from this
        /// class, only what childWriteXml writes inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
            // element. A dirty one still gets an element, but with no attributes, because each
            // attribute line below tests for All only.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The start tag must come first so the attributes attach to this element. All
            // attributes must also be written before childWriteXml, because an XmlWriter accepts
            // no more attributes once element content has begun.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString writes culture-invariant text, so numbers read back cleanly
            // through the XmlConvert parsers in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
            // A rate of 1234.5 is written as "1234.5" with a dot whatever the thread culture is,
            // and infinity is written as "INF".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the rn attribute is derived from dn. The
            // balancing-group pattern skips '/' characters inside square brackets and removes
            // everything up to and including the last '/' at bracket depth zero. For dn
            // "a/b-[c/d]/e" it removes "a/b-[c/d]/" and writes "e"; for "a/b-[c/d]" it removes
            // "a/" and writes "b-[c/d]". If dn has no top-level '/', nothing matches and dn is
            // written whole. The rn field itself is left unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
            // The option is passed through to the children. Because a clean object already
            // returned under WriteXmlOption.Dirty, its children are skipped along with it,
            // whatever their own state.
            childWriteXml(w, option);
            // Closes the element; with no child content the XmlWriter uses the short self-closing
            // form, which LoadFromXml recognizes through IsEmptyElement.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: first its attributes into fields, then
        /// any nested elements as children. It returns with the reader on this element's end tag;
        /// for an empty element, the reader stays on its last attribute, or on the element if it
        /// had none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element. Without this, an empty element would
            // look as if it had content, and the child loop would read into the parent's nodes.
            bool empty = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every direct
            // child created below.
            this.SetHandle(Acihandle);
             // Walks each attribute once. Order matters only for rn, which consults dn as it
             // stands at that moment.
             while (r.MoveToNextAttribute())
             {
              // Any exception inside a case, such as XmlConvert throwing FormatException or
              // OverflowException on a bad number, is caught per attribute. One bad value
              // therefore does not stop the remaining attributes from loading.
              try{
                 switch(r.Name) 
                 {
                 case "childAction":
                     this.childAction = r.Value;
                     break;
                 case "cnt":
                     // Example: cnt="70000" exceeds 65535, so ToUInt16 throws OverflowException.
                     // cnt keeps its old value, and xtraProperty gets the raw "70000" under the
                     // key built from "cnt".
                     cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                     break;
                 // Stored as given; it must come before rn among the attributes for the rn
                 // fallback below to use it.
                 case "dn":
                     dn = (r.Value);
                     break;
                 case "floodAvg":
                     this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodBase":
                     this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodCum":
                     this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodLast":
                     this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodMax":
                     this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodMin":
                     this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodPer":
                     this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "floodRate":
                     floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                     break;
                 case "floodSpct":
                     this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                     break;
                 // Thr strings are stored without checking them against the pattern in their
                 // descriptors.
                 case "floodThr":
                     floodThr = (r.Value);
                     break;
                 // Parsed as a signed Int64, so "-5" is accepted here, while the same text in a
                 // TrBase attribute would fail ToUInt64 and go to xtraProperty.
                 case "floodTr":
                     floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                     break;
                 case "floodTrBase":
                     this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "lastCollOffset":
                     this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                     break;
                 case "modTs":
                     modTs = (r.Value);
                     break;
                 case "multicastAvg":
                     this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastBase":
                     this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastCum":
                     this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastLast":
                     this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastMax":
                     this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastMin":
                     this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastPer":
                     this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "multicastRate":
                     multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                     break;
                 case "multicastSpct":
                     this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                     break;
                 case "multicastThr":
                     multicastThr = (r.Value);
                     break;
                 case "multicastTr":
                     multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                     break;
                 case "multicastTrBase":
                     this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "repIntvEnd":
                     repIntvEnd = (r.Value);
                     break;
                 case "repIntvStart":
                     repIntvStart = (r.Value);
                     break;
                 case "rn":
                     // An empty rn attribute falls back to the part of dn after its last top-level
                     // '/', using the same pattern as WriteXml. If dn is still empty, because it
                     // was missing or came later among the attributes, rn simply takes the empty
                     // attribute value.
                     rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                     break;
                 // Stored as raw text, with no check against StatusMeta's pattern.
                 case "status":
                     this.status = r.Value;
                     break;
                 case "unicastAvg":
                     this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastBase":
                     this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastCum":
                     this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastLast":
                     this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastMax":
                     this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastMin":
                     this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastPer":
                     this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                 case "unicastRate":
                     unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                     break;
                 case "unicastSpct":
                     this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                     break;
                 case "unicastThr":
                     unicastThr = (r.Value);
                     break;
                 case "unicastTr":
                     unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                     break;
                 case "unicastTrBase":
                     this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                     break;
                  // Attributes with no matching case are not dropped; they are kept as strings in
                  // xtraProperty.
                  default:
                    // The key is Utils.FirstCharUpper applied to the attribute name, the same key
                    // the catch block builds, so both paths address one entry per name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                 }
                } catch {
                    // Indexer assignment stores the raw value under that key, and it also handles
                    // the case where Add above threw. After a failed conversion, the matching
                    // field keeps whatever it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
             }
             // An empty element has no content and no end tag, so returning here keeps the child
             // loop from consuming nodes that belong to the parent.
             if (empty) return;
             // Each Read moves from the attributes to the next node inside this element.
             while(r.Read())
             {
                 // The first end tag met at this level is this element's own, provided each
                 // child's LoadFromXml consumes its own content the way this method does.
                 if (r.NodeType == XmlNodeType.EndElement)
                     break;
                 // Text, whitespace and comment nodes between child elements are skipped.
                 if (r.NodeType != XmlNodeType.Element)
                     continue;
                // The element name selects the type through ClassFactory.
                AciBase _childObj = ClassFactory.CreateObject(r.Name);
                // The object joins child before it loads, so it stays in the list even if its
                // loading throws partway.
                child.Add(_childObj);
                // The reader is still on the child's start tag, so the child reads its own
                // attributes and content, using the same handle as this object.
                _childObj.LoadFromXml(r, Acihandle);
             }
        }

        /// <summary>
        /// Ignores dn, rn and the parent: string.Format with no arguments returns its format text,
        /// so the result is always "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
