using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// <c>memoryUtil1h</c> - Memory Utilization of a host is represented in percentage.
    /// <para>Memory is resource that is used on a per-process basis on simultaneous tasks. Because of this, it is important to infrastructure, user, and virtual machine statuses. Such effects might include latency, communication failure, respite volatility, and data loss by the host. Monitoring and understanding the signatures, of which, triggers and thresholds are based can prevent and isolate long response times, errors, crashes, or malicious attacks.</para><para>Each MO class can be subject to one or more monitoring policies that produce a current-duration object to hold the most recent completed sampling interval (as set by the policy in effect), and a cumulative-duration object to hold the sum of all the sampling intervals since the monitoring policy came into effect.</para>
    /// <para><para> In the naming structure for historical Memory Use (memoryUtil) audit records, monitoring periods are referred to as intervals. As a means of simplification, there are four interval types.  The 5min type has a duration of five minutes, 15min has a duration of 15 minutes, 1h has a duration of one hour, and 1d has a duration of one day. These are indicated in object names by denoting the interval with a duration in seconds attached to the string: memoryUtil5min, memoryUtil15min, memoryUtil1h, and memoryUtil1d objects help to simplify the nomenclature.</para> For an individual sample within those intervals, memoryUse is used. But the Memory Use percentage object for a particular sample is unduplicated:  percentageTtl is the percentage of the ModelTtl object for the sample and usedTtl is the number of actual memory bits used for the sample. From these two numbers, the total mega bytes available can be calculated.</para>
    /// <para>This class contains the following properties:
    /// <list type="table">
    ///     <listheader><term>Property</term><description>Description</description></listheader>
    ///     <item><term>ChildAction</term><description>The value placed on the wire by the v-Center adapter in the event that acLocal is True. Required for audit and fault MOs.</description></item>
    ///     <item><term>Cnt</term><description>The total number of packets or flows.</description></item>
    ///     <item><term>Dn</term><description>Distinguished Name</description></item>
    ///     <item><term>LastCollOffset</term><description>The sampling offset in seconds for the measurement and sampling period.</description></item>
    ///     <item><term>ModTs</term><description>Time this record was last modified. The value is NEVER for status records. Default value: NEVER.</description></item>
    ///     <item><term>PercentageAvg</term><description>Average value observed during the sampling period.</description></item>
    ///     <item><term>PercentageLast</term><description>Last sampled value for the measurement during the sampling period.</description></item>
    ///     <item><term>PercentageMax</term><description>Maximum value observed during the sampling period.</description></item>
    ///     <item><term>PercentageMin</term><description>Minimum value observed during the sampling period.</description></item>
    ///     <item><term>PercentageSpct</term><description>Health score change rate (last minus previous sample health). Used to analyze the rate of change in the system and generate events (if any). Specific events that may occur include, rateHigh, rateLow, rateCrit, rateMajor, rateMinor, rateWarn, rateRecovering. Default value: 0.</description></item>
    ///     <item><term>PercentageThr</term><description>Configured threshold event. Specific events that may occur include, defaultValue, corReadingHigh, minLow, unspecified, minReportWindow, minReportWindowMap, maxReportWindow, maxReportWindowMap, avgReportWindow, avgReportWindowMap, cumulativeCrit, trendRecovering, lastReadingWarn, periodicHigh, periodicMaj, periodicMin, periodicInfo, cumulativeMaj, cumulativeMin, cumulativeInfo, periodicWarn, cumulativeWarn, lastReadingCrit, lastReadingMaj, lastReadingMin, lastReadingInfo, periodicCrit, periodicRecovering, rateCrit, rateMaj, rateMin, rateInfo, cumulativeRecovering, rateRecovering, rateHigh, rateLow, lastReadingRecovering. Default value: defaultValue.</description></item>
    ///     <item><term>PercentageTr</term><description>Absolute health score slope (change rate of health scores). Used to analyze the rate of change in health scores and generate events if needed. Specific events that may occur include, trendHigh, trendLow, trendCrit, trendMajor, trendMinor, trendWarn, trendRecovering. Default value: 0.</description></item>
    ///     <item><term>PercentageTrBase</term><description>Base trend used to determine the trend slope for the health method of choice.</description></item>
    ///     <item><term>PercentageTtl</term><description>Percentage of health score that has been added or subtracted to a model's total health score through rules or policies. Default value: 100.</description></item>
    ///     <item><term>RepIntvEnd</term><description>Timestamp of the end of the reporting interval.</description></item>
    ///     <item><term>RepIntvStart</term><description>Timestamp of the beginning of the reporting interval.</description></item>
    ///     <item><term>Rn</term><description>Relative Name</description></item>
    ///     <item><term>Status</term><description>The operational state (Runtime-defined, not shown or configurable; used internally by LCOWNER).</description></item>
    ///     <item><term>UsedAvg</term><description>Average used memory.</description></item>
    ///     <item><term>UsedLast</term><description>Last used memory.</description></item>
    ///     <item><term>UsedMax</term><description>Maximum used memory.</description></item>
    ///     <item><term>UsedMin</term><description>Minimum used memory.</description></item>
    ///     <item><term>UsedSpct</term><description>Health score change rate (last minus previous sample health). Used to analyze the rate of change in the system and generate events (if any). Specific events that may occur include, rateHigh, rateLow, rateCrit, rateMajor, rateMinor, rateWarn, rateRecovering. Default value: 0.</description></item>
    ///     <item><term>UsedThr</term><description>Configured threshold event. Specific events that may occur include, defaultValue, corReadingHigh, minLow, unspecified, minReportWindow, minReportWindowMap, maxReportWindow, maxReportWindowMap, avgReportWindow, avgReportWindowMap, cumulativeCrit, trendRecovering, lastReadingWarn, periodicHigh, periodicMaj, periodicMin, periodicInfo, cumulativeMaj, cumulativeMin, cumulativeInfo, periodicWarn, cumulativeWarn, lastReadingCrit, lastReadingMaj, lastReadingMin, lastReadingInfo, periodicCrit, periodicRecovering, rateCrit, rateMaj, rateMin, rateInfo, cumulativeRecovering, rateRecovering, rateHigh, rateLow, lastReadingRecovering. Default value: defaultValue.</description></item>
    ///     <item><term>UsedTr</term><description>Health score slope change value. Used to analyze the rate of change in health scores and generate events if needed. Specific events that may occur include, trendHigh, trendLow, trendCrit, trendMajor, trendMinor, trendWarn, trendRecovering. Default value: 0.</description></item>
    ///     <item><term>UsedTrBase</term><description>Base trend used to determine the trend slope for the health method of choice.</description></item>
    ///     <item><term>UsedTtl</term><description>Per memory monitoring policy, 60/300/900 seconds sampling interval. (memfree +  memcache + memshared + memused). Default value: 4294967295.</description></item>
    /// </list></para>
    /// Usage:
    /// <example>
    /// var obj = new MemoryUtil1h();
    /// obj.Status = "deleted";
    /// ProcessConfigRequest(aci_obj: obj);
    /// </example>
    /// </summary>
    public class MemoryUtil1h:ManagedObject
    {
        /// <summary>
        /// Only the admin privilege may access this class. The same list is repeated in Meta below,
        /// so the two must be changed together.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin"};
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte percentageAvg;
        private byte percentageLast;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        private sbyte percentageTr;
        private byte percentageTrBase;
        private long percentageTtl;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedLast;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        private int usedTr;
        private uint usedTrBase;
        private long usedTtl;

        /// <summary>
        /// Mask that MarkDirty writes into dirtyMask0. Its value, 15, equals binary 1111, which is
        /// the lowest four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static new readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are limited to a length of 0 to 256.
        /// </summary>
        public static new readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The timestamps take the form yyyy-MM-ddTHH:mm:ss, with optional milliseconds and an
        /// optional positive offset, for example "2000-01-01T10:20:30.123+05:00". A negative offset
        /// does not match this pattern.
        /// </summary>
        public static new readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The threshold is a comma-separated list of at most 58 event names. The whole pattern may
        /// also match an empty string, because each part is optional.
        /// </summary>
        public static new readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated values from created, modified and deleted,
        /// for example "created,modified". It is the only writable property.
        /// </summary>
        public static new readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static new readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The property list is in alphabetical order and leaves out ChildAction, so that field has
        /// no metadata even though it is read and written as XML. The class is output-only, which
        /// fits every property being read-only except Status.
        /// </summary>
        public static new readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil1h", "memoryUtil1h", "CDmemoryUtil1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageLastMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, PercentageTrBaseMeta, PercentageTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});
        /// <summary>
        /// This property is not public, yet its value is still read from and written to the XML.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        /// <summary>
        /// Cnt is held as a ushort, so it is limited to 65535 even though the declared range is
        /// wider.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public byte PercentageAvg { get { return this.percentageAvg; } }
        public byte PercentageLast { get { return this.percentageLast; } }
        public byte PercentageMax { get { return this.percentageMax; } }
        public byte PercentageMin { get { return this.percentageMin; } }
        public ushort PercentageSpct { get { return this.percentageSpct; } }
        public string PercentageThr { get { return this.percentageThr; } }
        public sbyte PercentageTr { get { return this.percentageTr; } }
        public byte PercentageTrBase { get { return this.percentageTrBase; } }
        public long PercentageTtl { get { return this.percentageTtl; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public uint UsedAvg { get { return this.usedAvg; } }
        public uint UsedLast { get { return this.usedLast; } }
        public uint UsedMax { get { return this.usedMax; } }
        public uint UsedMin { get { return this.usedMin; } }
        public ushort UsedSpct { get { return this.usedSpct; } }
        public string UsedThr { get { return this.usedThr; } }
        public int UsedTr { get { return this.usedTr; } }
        public uint UsedTrBase { get { return this.usedTrBase; } }
        public long UsedTtl { get { return this.usedTtl; } }

        #region ' Constructors '
        public MemoryUtil1h()
        {
        }
        /// <summary>
        /// The parent link is set before this object is added to the parent, so pMo must not be
        /// null and is changed by this call.
        /// </summary>
        public MemoryUtil1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #region ' Additional methods '
        /// <summary>
        /// FLD_MASK0 is 15, which sets the lowest four dirty bits. This class defines no per-field
        /// bit mapping, so the meaning of each bit comes from the base class.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The cast fails for a ManagedObject that is not also an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion

        #region '  WriteXml '
        /// <summary>
        /// The element name is fixed as "memoryUtil1h", the class name defined in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "memoryUtil1h", option);
        }
        /// <summary>
        /// Writes this managed object to an XML file. 
        /// </summary>
        /// <param name="w"><see cref="XmlWriter"/></param>
        /// <param name="localName">Element name</param>
        /// <param name="option">Xml generation option</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a record with no dirty bits writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only when option is 0, which is the All value assumed
            // here. In any other mode the element carries no attributes, only its children.
            if ((0 == option)) w.WriteAttributeString("childAction", this.childAction);
            if ((0 == option)) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if ((0 == option)) w.WriteAttributeString("dn", this.dn);
            if ((0 == option)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if ((0 == option)) w.WriteAttributeString("modTs", this.modTs);
            if ((0 == option)) w.WriteAttributeString("percentageAvg", XmlConvert.ToString(this.percentageAvg));
            if ((0 == option)) w.WriteAttributeString("percentageLast", XmlConvert.ToString(this.percentageLast));
            if ((0 == option)) w.WriteAttributeString("percentageMax", XmlConvert.ToString(this.percentageMax));
            if ((0 == option)) w.WriteAttributeString("percentageMin", XmlConvert.ToString(this.percentageMin));
            if ((0 == option)) w.WriteAttributeString("percentageSpct", XmlConvert.ToString(this.percentageSpct));
            if ((0 == option)) w.WriteAttributeString("percentageThr", this.percentageThr);
            if ((0 == option)) w.WriteAttributeString("percentageTr", XmlConvert.ToString(this.percentageTr));
            if ((0 == option)) w.WriteAttributeString("percentageTrBase", XmlConvert.ToString(this.percentageTrBase));
            if ((0 == option)) w.WriteAttributeString("percentageTtl", XmlConvert.ToString(this.percentageTtl));
            if ((0 == option)) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if ((0 == option)) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // Same fallback when writing: a missing rn is taken from the last segment of dn, and a
            // null rn with no dn is passed through unchanged.
            if ((0 == option)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if ((0 == option)) w.WriteAttributeString("status", this.status);
            if ((0 == option)) w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            if ((0 == option)) w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast));
            if ((0 == option)) w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            if ((0 == option)) w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            if ((0 == option)) w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            if ((0 == option)) w.WriteAttributeString("usedThr", this.usedThr);
            if ((0 == option)) w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            if ((0 == option)) w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase));
            if ((0 == option)) w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl));
            // Children are written inside this element, before it closes, so they nest under it in
            // the output.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion 
        #region ' LoadFromXml '
        /// <summary>
        /// Loads this managed object and its children from XML. 
        /// </summary>
        /// <param name="r"><see cref="XmlReader"/></param>
        /// <param name="Acihandle"><see cref="AciHandle"/></param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
            // moves the reader off the element node and the flag would no longer describe the
            // element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
            // Any attribute whose value fails to convert is kept as a raw string in xtraProperty
            // instead of aborting the load. A field assigned earlier in the loop keeps its value,
            // and the failing field keeps its previous one.
            try{
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 accepts only 0 to 65535, even though the metadata
                        // range for cnt reads 0-4294967295. A larger count lands in the catch and
                        // is kept as an extra property.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "percentageAvg":
                        // The percentage fields are bytes, so only 0 to 255 parse. An out-of-range
                        // value goes to the catch path instead of being clipped.
                        this.percentageAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageLast":
                        this.percentageLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMax":
                        this.percentageMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageMin":
                        this.percentageMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageSpct":
                        this.percentageSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "percentageThr":
                        this.percentageThr = r.Value;
                        break;
                    case "percentageTr":
                        // percentageTr is signed, so -128 to 127 parse, while percentageTrBase
                        // beside it is unsigned.
                        this.percentageTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "percentageTrBase":
                        this.percentageTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "percentageTtl":
                        // The two Ttl fields are 64-bit, so the default used total of 4294967295,
                        // which exceeds int range, still fits.
                        this.percentageTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // An empty rn is filled from the last path segment of dn, for example
                        // "topology/pod-1/node-101/memoryUtil1h" gives "memoryUtil1h". This only
                        // works when dn came earlier among the attributes, because the attributes
                        // are read in document order.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usedAvg":
                        this.usedAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedLast":
                        this.usedLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMax":
                        this.usedMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedMin":
                        this.usedMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedSpct":
                        this.usedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usedThr":
                        this.usedThr = r.Value;
                        break;
                    case "usedTr":
                        this.usedTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "usedTrBase":
                        this.usedTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "usedTtl":
                        this.usedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept under a name with its first letter
                        // raised, so "fooBar" is stored as "FooBar", in line with the property
                        // names used in this class.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                }
                }catch{
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element such as <memoryUtil1h .../> has no body, so reading further
            // would consume nodes that belong to the parent element.
            if (isEmpty) return;
            while (r.Read())
            {
                // The first EndElement reached is this object's own closing tag, because each
                // child's LoadFromXml consumes its own subtree before control returns here.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comment nodes between child elements are skipped; only
                // element nodes become children.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type comes from its element name alone, so the class factory must
                // know every element name the controller can place inside this record.
                AciBase _child = (AciBase)ClassFactory.CreateObject(r.Name);
    
                child.Add(_child);
                // The child is added to the list before it loads, so a child whose load throws is
                // still held here, partly filled. The same handle is passed down so the whole
                // subtree shares it.
                _child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion 
        /// <summary>
        /// The parent DN is not derived from dn; the call always returns the literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
